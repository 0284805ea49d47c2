/*
 * Connects a protocol session's line and location notifications to two client events, and wraps
 * call-control requests as blocking calls that return true/false (or a result object) plus an
 * ErrorInfo. The constructor attaches one handler per notification. Each line handler looks up the
 * monitored line by phone number and monitor cross-reference ID under the list lock, builds a
 * LineChangeArgs, stores it in the client's event store when enabled, and raises LineChangedEvent.
 * m_opendMonitorLines is the shared state: CtiLineMonitorStart and CtiLineMonitorStop count
 * references per phone number, and send a start request only for an unmonitored number and a stop
 * request only when the count is 1 or less. CtiLineMonitorRestart re-sends start for every entry
 * and replaces its cross-reference ID. CleanUp must detach exactly the handlers GetEvents
 * attached.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;
using NLog;
using Jallavik.Shared.Common;
using RennoTro.Model;

namespace RennoTro {
    /// <summary>
    /// Uses m_Connection, m_Client and _syncroot, which this class does not declare, so they come
    /// from ControllerBase. Two locks are in play: the monitor list's SyncRoot and _syncroot. Line
    /// handlers take the list lock first and then _syncroot inside OnLineChanges. Keep that order
    /// in new code that needs both.
    /// </summary>
    internal class LineController : ControllerBase {
        /// <summary>
        /// One static NLog logger, named after this class, shared by every instance.
        /// </summary>
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Handlers are attached as soon as the base constructor has run. Notifications for lines
        /// not yet in m_opendMonitorLines are dropped by the handlers' lookups, so nothing is
        /// raised before a monitor is started.
        /// </summary>
        internal LineController(Client client) : base(client) {
            // GetEvents is not guarded against repeat calls. Calling it again attaches a second
            // copy of each handler, and every notification would then be stored and raised twice.
            this.GetEvents();
        }

        /// <summary>
        /// One entry per monitored phone number, holding the line object, a reference Counter and
        /// the server's MonitorCrossRefID. Lookups use SingleOrDefault or Single, which throw if
        /// two entries share a number. CtiLineMonitorStart keeps that from happening by adding only
        /// when no entry has the number. Read and write it only under
        /// ((ICollection)m_opendMonitorLines).SyncRoot.
        /// </summary>
        private readonly List<OpenedLineMonitorEntry> m_opendMonitorLines = new List<OpenedLineMonitorEntry>();

        /// <summary>
        /// Raised only through OnLineChanges. Subscribers whose target implements
        /// ISynchronizeInvoke are called on their own thread.
        /// </summary>
        public event LineEvent LineChangedEvent;

        /// <summary>
        /// Raised only through OnLocationChanges, after fresh location data has been fetched from
        /// the server.
        /// </summary>
        public event LocationEvent LocationChangedEvent;

        /// <summary>
        /// Attaches the eleven line and conference notification handlers plus the location handler
        /// to m_Connection.protocol. CleanUp removes the same twelve, so any handler added here
        /// must also be removed there.
        /// </summary>
        public void GetEvents() {
            m_Log.Trace("Subscribe to CtiLineEvents");
            m_Connection.protocol.CtiNotifyLineCallInformationChanged += new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyLineCallInformationChanged(this.protocol_CtiNotifyLineCallInformationChanged);
            m_Connection.protocol.CtiNotifyLineForwardingChanged += new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyLineForwardingChanged(this.protocol_CtiNotifyLineForwardingChanged);
            m_Connection.protocol.CtiNotifyLineDoNotDisturbChanged += new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyLineDoNotDisturbChanged(this.protocol_CtiNotifyLineDoNotDisturbChanged);
            m_Connection.protocol.CtiNotifyLineAddRemove += new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyLineAddRemove(this.protocol_CtiNotifyLineAddRemove);
            m_Connection.protocol.CtiNotifyLineInfoChanged += new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyLineInfoChanged(this.protocol_CtiNotifyLineInfoChanged);
            m_Connection.protocol.CtiNotifyConferenceCreated += new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyConferenceCreated(this.protocol_CtiNotifyConferenceCreated);
            m_Connection.protocol.CtiNotifyConferencePartyAdded += new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyConferencePartyAdded(this.protocol_CtiNotifyConferencePartyAdded);
            m_Connection.protocol.CtiNotifyConferencePartyRemoved += new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyConferencePartyRemoved(this.protocol_CtiNotifyConferencePartyRemoved);
            m_Connection.protocol.CtiNotifyConferenceDestroyed += new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyConferenceDestroyed(this.protocol_CtiNotifyConferenceDestroyed);
            m_Connection.protocol.CtiNotifyLineCallFeaturesChanged += new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyLineCallFeaturesChanged(this.protocol_CtiNotifyLineCallFeaturesChanged);
            m_Connection.protocol.CtiNotifyLineRemoteOfficeChanged += new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyLineRemoteOfficeChanged(this.protocol_CtiNotifyLineRemoteOfficeChanged);
            // The location handler is the only one that locks _syncroot instead of the monitor
            // list's lock, because it does not touch monitored lines.
            m_Connection.protocol.LocationInformationChanged += new BradaZa.ENetROSEInterfaceROSE.asnLocationInformationChanged(protocol_LocationInformationChanged);
        }

        /// <summary>
        /// Detaches each handler with a fresh delegate. C# event removal matches on target and
        /// method, so the fresh delegate removes the one added in GetEvents. This runs under
        /// _syncroot, which OnLineChanges and OnLocationChanges also take, so it cannot interleave
        /// with a dispatch in progress.
        /// </summary>
        protected internal override void CleanUp() {
            lock (_syncroot) {
                m_Connection.protocol.CtiNotifyLineCallInformationChanged -= new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyLineCallInformationChanged(this.protocol_CtiNotifyLineCallInformationChanged);
                m_Connection.protocol.CtiNotifyLineForwardingChanged -= new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyLineForwardingChanged(this.protocol_CtiNotifyLineForwardingChanged);
                m_Connection.protocol.CtiNotifyLineDoNotDisturbChanged -= new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyLineDoNotDisturbChanged(this.protocol_CtiNotifyLineDoNotDisturbChanged);
                m_Connection.protocol.CtiNotifyLineAddRemove -= new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyLineAddRemove(this.protocol_CtiNotifyLineAddRemove);
                m_Connection.protocol.CtiNotifyLineInfoChanged -= new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyLineInfoChanged(this.protocol_CtiNotifyLineInfoChanged);
                m_Connection.protocol.CtiNotifyConferenceCreated -= new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyConferenceCreated(this.protocol_CtiNotifyConferenceCreated);
                m_Connection.protocol.CtiNotifyConferencePartyAdded -= new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyConferencePartyAdded(this.protocol_CtiNotifyConferencePartyAdded);
                m_Connection.protocol.CtiNotifyConferencePartyRemoved -= new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyConferencePartyRemoved(this.protocol_CtiNotifyConferencePartyRemoved);
                m_Connection.protocol.CtiNotifyConferenceDestroyed -= new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyConferenceDestroyed(this.protocol_CtiNotifyConferenceDestroyed);
                m_Connection.protocol.CtiNotifyLineCallFeaturesChanged -= new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyLineCallFeaturesChanged(this.protocol_CtiNotifyLineCallFeaturesChanged);
                m_Connection.protocol.CtiNotifyLineRemoteOfficeChanged -= new BradaZa.ENetROSEInterfaceROSE.asnCtiNotifyLineRemoteOfficeChanged(this.protocol_CtiNotifyLineRemoteOfficeChanged);
                m_Connection.protocol.LocationInformationChanged -= new BradaZa.ENetROSEInterfaceROSE.asnLocationInformationChanged(protocol_LocationInformationChanged);

                // The base cleanup runs last, after this class has finished using m_Connection to
                // detach its handlers.
                base.CleanUp();
            }
        }

        /// <summary>
        /// Handles a call-state change on a monitored line. The match needs both the phone number
        /// and the cross-reference ID. After CtiLineMonitorRestart has replaced an entry's ID,
        /// notifications that still carry the previous ID no longer match and are dropped.
        /// </summary>
        void protocol_CtiNotifyLineCallInformationChanged(object sender, BradaZa.AsnCtiNotifyLineCallInformationChangedArgument argument) {
            OpenedLineMonitorEntry lineMonitorEntry = null;
            CtiCallInformation callinformation;
            LineChangeArgs lineChangeArgs;

            // The list lock is held through event storage and subscriber dispatch. Subscribers
            // therefore run while it is held, and any monitor start or stop they request from
            // another thread waits until dispatch ends.
            lock (((ICollection)m_opendMonitorLines).SyncRoot) {
                //zuerst die entsprechende CtiLine anhand LinePhoneNumber und MonitorRef raussuchen
                lineMonitorEntry = m_opendMonitorLines.SingleOrDefault(l => l.Line.sLinePhoneNumber == argument.u8sLinePhoneNumber.mValue
                                                                     && l.MonitorCrossRefID == argument.u8sMonitorCrossRefID.mValue
                                                              );
                // An unmatched notification is dropped silently: nothing is stored, raised or
                // logged.
                if (lineMonitorEntry == null) {
                    return;
                }

                callinformation = new CtiCallInformation(argument.callinformation);
                // The reason is cast straight from the protocol's integer into
                // E_CTI_CALLINFORMATION_REASON. A value with no matching member still passes
                // through as that number. The args carry the entry's own Line object.
                lineChangeArgs = new LineChangeArgs(LineChangeEventType.CALLINFORMATIONCHANGED, lineMonitorEntry.Line, callinformation, new OptionalParameters(argument.optionalParams), (E_CTI_CALLINFORMATION_REASON)argument.reason.mValue);

                // Unlike the forwarding, do-not-disturb and conference handlers, this handler
                // stores the entry's Line object itself, not a clone.
                if (m_Client._bStoreEvents)
                    m_Client.EventStore.AddEvent(lineMonitorEntry.Line, lineChangeArgs, E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);

                OnLineChanges(lineChangeArgs);
            }
        }

        /// <summary>
        /// Handles a change in the call features offered on a monitored line. This notification
        /// names its cross-reference field u8sLineMonitorCrossRefID, unlike the call-information
        /// one.
        /// </summary>
        void protocol_CtiNotifyLineCallFeaturesChanged(object sender, BradaZa.AsnCtiNotifyLineCallFeaturesChangedArgument argument) {
            OpenedLineMonitorEntry lineMonitorEntry = null;
            List<CtiCallFeature> list;
            LineChangeArgs lineChangeArgs;

            lock (((ICollection)m_opendMonitorLines).SyncRoot) {
                //zuerst die entsprechende CtiLine anhand LinePhoneNumber und MonitorRef raussuchen
                lineMonitorEntry = m_opendMonitorLines.SingleOrDefault(l => l.Line.sLinePhoneNumber == argument.u8sLinePhoneNumber.mValue
                                                                     && l.MonitorCrossRefID == argument.u8sLineMonitorCrossRefID.mValue
                                                              );
                if (lineMonitorEntry == null) {
                    return;
                }


                // The list starts empty, so subscribers get an empty list rather than null when
                // the notification carries no feature list.
                list = new List<CtiCallFeature>();

                if (argument.callFeaturesList != null) {
                    // Each protocol element is wrapped in a CtiCallFeature, keeping the server's
                    // order.
                    list.AddRange(argument.callFeaturesList.elements.Select(item => new CtiCallFeature(item)));
                }
                lineChangeArgs = new LineChangeArgs(LineChangeEventType.CALLFEATURESCHANGED, lineMonitorEntry.Line, list, new OptionalParameters(argument.optionalParams));

                if (m_Client._bStoreEvents)
                    m_Client.EventStore.AddEvent(lineMonitorEntry.Line, lineChangeArgs, E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);

                OnLineChanges(lineChangeArgs);
            }
        }

        /// <summary>
        /// Handles a line being added to or removed from the set the client sees. The lookup only
        /// checks that the notification arrived on a monitored line. The line that is added or
        /// removed comes from argument.lineInfo and starts or stops monitoring in this handler.
        /// </summary>
        void protocol_CtiNotifyLineAddRemove(object sender, BradaZa.AsnCtiNotifyLineAddRemoveArgument argument) {
            OpenedLineMonitorEntry lineMonitorEntry = null;
            CtiLineInfo lineInfo = null;
            ErrorInfo error4User = null; //only for contorl reason...
            LineChangeEventType changeType;
            LineChangeArgs lineChangeArgs;

            lock (((ICollection)m_opendMonitorLines).SyncRoot) {
                //zuerst die entsprechende CtiLine anhand LinePhoneNumber und MonitorRef raussuchen
                lineMonitorEntry = m_opendMonitorLines.SingleOrDefault(l => l.Line.sLinePhoneNumber == argument.u8sLinePhoneNumber.mValue
                                                                     && l.MonitorCrossRefID == argument.u8sLineMonitorCrossRefID.mValue
                                                              );
                if (lineMonitorEntry == null) {
                    return;
                }

                lineInfo = null;
                error4User = null;
                // For any addremove value other than add or remove, the type stays
                // LINEINFORMATIONCHANGED and lineInfo stays null. The event is then raised and
                // stored with a null line.
                changeType = LineChangeEventType.LINEINFORMATIONCHANGED; //default...
                switch (argument.addremove.mValue) {
                    case (int)E_LINEADDREMOVE.add:
                        lineInfo = new CtiLineInfo(argument.lineInfo);
                        // Re-enters the list lock already held here; .NET monitors are re-entrant
                        // on the same thread. If the number is already monitored, this only raises
                        // its counter. A failure is left in error4User and is not checked, so
                        // LINEADDED is raised either way.
                        CtiLineMonitorStart(lineInfo, out error4User);
                        changeType = LineChangeEventType.LINEADDED;
                        break;
                    case (int)E_LINEADDREMOVE.remove:
                        lineInfo = new CtiLineInfo(argument.lineInfo);
                        // Drops one reference or stops the monitor, as CtiLineMonitorStop decides.
                        // The outcome is not checked, so LINEREMOVED is raised even when the stop
                        // request fails.
                        CtiLineMonitorStop(lineInfo, out error4User);
                        changeType = LineChangeEventType.LINEREMOVED;
                        break;
                }
                // No OpenedLineMonitorEntry line is passed here. The event carries the line
                // description the server sent.
                lineChangeArgs = new LineChangeArgs(changeType, lineInfo, new OptionalParameters(argument.optionalParams));

                if (m_Client._bStoreEvents)
                    m_Client.EventStore.AddEvent(lineInfo, lineChangeArgs, E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);

                OnLineChanges(lineChangeArgs);
            }
        }

        /// <summary>
        /// Handles changed line data. The new CtiLineInfo goes only into the event; the stored
        /// entry's Line is not updated, so GetMonitoredLine keeps returning the data from when
        /// monitoring started.
        /// </summary>
        void protocol_CtiNotifyLineInfoChanged(object sender, BradaZa.AsnCtiNotifyLineInfoChangedArgument argument) {
            OpenedLineMonitorEntry lineMonitorEntry = null;
            CtiLineInfo lineInfo;
            LineChangeArgs lineChangeArgs;

            lock (((ICollection)m_opendMonitorLines).SyncRoot) {
                //zuerst die entsprechende CtiLine anhand LinePhoneNumber und MonitorRef raussuchen
                lineMonitorEntry = m_opendMonitorLines.SingleOrDefault(l => l.Line.sLinePhoneNumber == argument.u8sLinePhoneNumber.mValue
                                                                     && l.MonitorCrossRefID == argument.u8sMonitorCrossRefID.mValue
                                                              );
                if (lineMonitorEntry == null) {
                    return;
                }

                lineInfo = new CtiLineInfo(argument.lineInfo);
                lineChangeArgs = new LineChangeArgs(LineChangeEventType.LINEINFORMATIONCHANGED, lineInfo, new OptionalParameters(argument.optionalParams));

                if (m_Client._bStoreEvents)
                    m_Client.EventStore.AddEvent(lineInfo, lineChangeArgs, E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);

                OnLineChanges(lineChangeArgs);
            }
        }

        /// <summary>
        /// Handles a do-not-disturb switch on a monitored line.
        /// </summary>
        void protocol_CtiNotifyLineDoNotDisturbChanged(object sender, BradaZa.AsnCtiNotifyLineDoNotDisturbChangedArgument argument) {
            OpenedLineMonitorEntry lineMonitorEntry = null;
            LineChangeArgs lineChangeArgs;
            CtiLineInfo clonedLine;

            lock (((ICollection)m_opendMonitorLines).SyncRoot) {
                //zuerst die entsprechende CtiLine anhand LinePhoneNumber und MonitorRef raussuchen
                lineMonitorEntry = m_opendMonitorLines.SingleOrDefault(l => l.Line.sLinePhoneNumber == argument.u8sLinePhoneNumber.mValue
                                                                     && l.MonitorCrossRefID == argument.u8sMonitorCrossRefID.mValue
                                                              );
                if (lineMonitorEntry == null) {
                    return;
                }

                // Only the value 1 counts as enabled. For example, 0 gives false and 2 also gives
                // false.
                lineChangeArgs = new LineChangeArgs(LineChangeEventType.DONOTDISTURBCHANGED, lineMonitorEntry.Line, argument.iDoNotDisturb.mValue == 1, new OptionalParameters(argument.optionalParams));

                if (m_Client._bStoreEvents) {
                    // The stored event is keyed by the object Clone returns, while live
                    // subscribers receive the entry's own Line in the args.
                    clonedLine = (CtiLineInfo)lineMonitorEntry.Line.Clone();
                    m_Client.EventStore.AddEvent(clonedLine, lineChangeArgs, E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);
                }

                OnLineChanges(lineChangeArgs);
            }
        }

        /// <summary>
        /// Handles changed forwarding on a monitored line. Its store-and-raise pattern matches the
        /// do-not-disturb handler.
        /// </summary>
        void protocol_CtiNotifyLineForwardingChanged(object sender, BradaZa.AsnCtiNotifyLineForwardingChangedArgument argument) {
            OpenedLineMonitorEntry lineMonitorEntry = null;
            List<LineForward> forwards;
            LineChangeArgs lineChangeArgs;
            CtiLineInfo clonedLine;

            lock (((ICollection)m_opendMonitorLines).SyncRoot) {
                //zuerst die entsprechende CtiLine anhand LinePhoneNumber und MonitorRef raussuchen
                lineMonitorEntry = m_opendMonitorLines.SingleOrDefault(l => l.Line.sLinePhoneNumber == argument.u8sLinePhoneNumber.mValue
                                                                     && l.MonitorCrossRefID == argument.u8sMonitorCrossRefID.mValue
                                                              );
                if (lineMonitorEntry == null) {
                    return;
                }

                // The list starts empty, so a notification without seqLineForwards reaches
                // subscribers as "no forwards" rather than null.
                forwards = new List<LineForward>();

                if (argument.seqLineForwards != null) {
                    // Each protocol forward is wrapped in a LineForward, keeping the order the
                    // server sent.
                    forwards.AddRange(argument.seqLineForwards.elements.Select(item => new LineForward(item)));
                }
                lineChangeArgs = new LineChangeArgs(LineChangeEventType.FORWARDINGCHANGED, lineMonitorEntry.Line, forwards, new OptionalParameters(argument.optionalParams));

                if (m_Client._bStoreEvents) {
                    clonedLine = (CtiLineInfo)lineMonitorEntry.Line.Clone();
                    m_Client.EventStore.AddEvent(clonedLine, lineChangeArgs, E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);
                }


                OnLineChanges(lineChangeArgs);
            }
        }

        /// <summary>
        /// Handles a new conference on a monitored line. CtiConferenceCallInformation is built from
        /// the whole notification argument, not from a call-information field.
        /// </summary>
        void protocol_CtiNotifyConferenceCreated(object sender, BradaZa.AsnCtiNotifyConferenceCreatedArgument argument) {
            OpenedLineMonitorEntry lineMonitorEntry = null;
            CtiConferenceCallInformation callInformaton;
            LineChangeArgs lineChangeArgs;
            CtiLineInfo clonedline;

            lock (((ICollection)m_opendMonitorLines).SyncRoot) {
                //zuerst die entsprechende CtiLine anhand LinePhoneNumber und MonitorRef raussuchen
                lineMonitorEntry = m_opendMonitorLines.SingleOrDefault(l => l.Line.sLinePhoneNumber == argument.u8sLinePhoneNumber.mValue
                                                                     && l.MonitorCrossRefID == argument.u8sLineMonitorCrossRefID.mValue
                                                              );
                if (lineMonitorEntry == null) {
                    return;
                }

                callInformaton = new CtiConferenceCallInformation(argument);
                // The reason is fixed to reasonCallConferenced whatever the server sent, and the
                // type is CONFERENCECHANGED.
                lineChangeArgs = new LineChangeArgs(LineChangeEventType.CONFERENCECHANGED, lineMonitorEntry.Line, callInformaton, new OptionalParameters(argument.optionalParams), E_CTI_CALLINFORMATION_REASON.reasonCallConferenced);

                if (m_Client._bStoreEvents) {
                    clonedline = (CtiLineInfo)lineMonitorEntry.Line.Clone();
                    m_Client.EventStore.AddEvent(clonedline, lineChangeArgs, E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);
                }

                OnLineChanges(lineChangeArgs);
            }
        }

        /// <summary>
        /// Handles the end of a conference. It raises the same type (CONFERENCECHANGED) and reason
        /// as creation, so subscribers cannot tell the two apart by those values alone.
        /// </summary>
        void protocol_CtiNotifyConferenceDestroyed(object sender, BradaZa.AsnCtiNotifyConferenceDestroyedArgument argument) {
            OpenedLineMonitorEntry lineMonitorEntry = null;
            CtiConferenceCallInformation callInformaton;
            LineChangeArgs lineChangeArgs;
            CtiLineInfo clonedLine;

            lock (((ICollection)m_opendMonitorLines).SyncRoot) {
                //zuerst die entsprechende CtiLine anhand LinePhoneNumber und MonitorRef raussuchen
                lineMonitorEntry = m_opendMonitorLines.SingleOrDefault(l => l.Line.sLinePhoneNumber == argument.u8sLinePhoneNumber.mValue
                                                                     && l.MonitorCrossRefID == argument.u8sLineMonitorCrossRefID.mValue
                                                              );
                if (lineMonitorEntry == null) {
                    return;
                }

                callInformaton = new CtiConferenceCallInformation(argument);
                lineChangeArgs = new LineChangeArgs(LineChangeEventType.CONFERENCECHANGED, lineMonitorEntry.Line, callInformaton, new OptionalParameters(argument.optionalParams), E_CTI_CALLINFORMATION_REASON.reasonCallConferenced);

                if (m_Client._bStoreEvents) {
                    clonedLine = (CtiLineInfo)lineMonitorEntry.Line.Clone();
                    m_Client.EventStore.AddEvent(clonedLine, lineChangeArgs, E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);
                }


                OnLineChanges(lineChangeArgs);
            }
        }

        /// <summary>
        /// Handles a party joining a conference on a monitored line.
        /// </summary>
        void protocol_CtiNotifyConferencePartyAdded(object sender, BradaZa.AsnCtiNotifyConferencePartyAddedArgument argument) {
            OpenedLineMonitorEntry lineMonitorEntry = null;
            CtiConferenceCallInformation callInformaton;
            LineChangeArgs lineChangeArgs;
            CtiLineInfo clonedLine;

            lock (((ICollection)m_opendMonitorLines).SyncRoot) {
                //zuerst die entsprechende CtiLine anhand LinePhoneNumber und MonitorRef raussuchen
                lineMonitorEntry = m_opendMonitorLines.SingleOrDefault(l => l.Line.sLinePhoneNumber == argument.u8sLinePhoneNumber.mValue
                                                                     && l.MonitorCrossRefID == argument.u8sLineMonitorCrossRefID.mValue
                                                              );
                if (lineMonitorEntry == null) {
                    return;
                }

                callInformaton = new CtiConferenceCallInformation(argument);
                // Added and removed parties both raise CONFERENCEPARTYCHANGED with
                // reasonRemotePartyChanged. Only the call information built from the argument
                // differs.
                lineChangeArgs = new LineChangeArgs(LineChangeEventType.CONFERENCEPARTYCHANGED, lineMonitorEntry.Line, callInformaton, new OptionalParameters(argument.optionalParams), E_CTI_CALLINFORMATION_REASON.reasonRemotePartyChanged);

                if (m_Client._bStoreEvents) {
                    clonedLine = (CtiLineInfo)lineMonitorEntry.Line.Clone();
                    m_Client.EventStore.AddEvent(clonedLine, lineChangeArgs, E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);
                }


                OnLineChanges(lineChangeArgs);
            }
        }

        /// <summary>
        /// Handles a party leaving a conference. Type and reason are identical to the party-added
        /// handler.
        /// </summary>
        void protocol_CtiNotifyConferencePartyRemoved(object sender, BradaZa.AsnCtiNotifyConferencePartyRemovedArgument argument) {
            OpenedLineMonitorEntry lineMonitorEntry = null;
            CtiConferenceCallInformation callInformaton;
            LineChangeArgs lineChangeArgs;
            CtiLineInfo clonedLine;

            lock (((ICollection)m_opendMonitorLines).SyncRoot) {
                //zuerst die entsprechende CtiLine anhand LinePhoneNumber und MonitorRef raussuchen
                lineMonitorEntry = m_opendMonitorLines.SingleOrDefault(l => l.Line.sLinePhoneNumber == argument.u8sLinePhoneNumber.mValue
                                                                     && l.MonitorCrossRefID == argument.u8sLineMonitorCrossRefID.mValue
                                                              );
                if (lineMonitorEntry == null) {
                    return;
                }

                callInformaton = new CtiConferenceCallInformation(argument);
                lineChangeArgs = new LineChangeArgs(LineChangeEventType.CONFERENCEPARTYCHANGED, lineMonitorEntry.Line, callInformaton, new OptionalParameters(argument.optionalParams), E_CTI_CALLINFORMATION_REASON.reasonRemotePartyChanged);

                if (m_Client._bStoreEvents) {
                    clonedLine = (CtiLineInfo)lineMonitorEntry.Line.Clone();
                    m_Client.EventStore.AddEvent(clonedLine, lineChangeArgs, E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);
                }

                OnLineChanges(lineChangeArgs);
            }
        }

        /// <summary>
        /// Handles a location change. The notification carries only the location ID, so the handler
        /// fetches the full data with a blocking GetLocationInformation2 request while holding
        /// _syncroot.
        /// </summary>
        void protocol_LocationInformationChanged(object sender, AsnLocationInformationChangedArgument argument) {

            lock (_syncroot) {

                // Converts the protocol string to a .NET string with the shared Common helper. The
                // result is both the lookup key and the event-store key.
                var locationID = Common.Asn1ToString(argument.u8sLocationID);

                ErrorInfo error4User = null;
                var info = GetLocationInformation2(locationID, out error4User);
                // If the fetch fails, the change is logged as a warning and dropped: nothing is
                // stored and LocationChangedEvent is not raised.
                if (error4User != null) {
                    m_Log.Warn("Error receiving location information for [{0}]: {1} {2}", locationID, error4User.GetError4Log(), m_Client.ToLogString());
                    return;
                }

                var lcArgs = new LocationChangeArgs(locationID, info, new OptionalParameters(argument.optionalParams));

                if (m_Client._bStoreEvents)
                    m_Client.EventStore.AddEvent(locationID, lcArgs, E_UCEVENTSTORE_ARG_TYPE.LocationChangeEventArgs);

                // Raised after storage, so a store read inside a subscriber already includes this
                // change.
                OnLocationChanges(lcArgs);
            }
        }

        /// <summary>
        /// Handles a change of the remote office state on a monitored line.
        /// </summary>
        void protocol_CtiNotifyLineRemoteOfficeChanged(object sender, AsnCtiNotifyLineRemoteOfficeChangedArgument argument) {

            lock (((ICollection)m_opendMonitorLines).SyncRoot) {
                //zuerst die entsprechende CtiLine anhand LinePhoneNumber und MonitorRef raussuchen
                var lineMonitorEntry = m_opendMonitorLines.SingleOrDefault(l => l.Line.sLinePhoneNumber == argument.u8sLinePhoneNumber.mValue
                                                                             && l.MonitorCrossRefID == argument.u8sMonitorCrossRefID.mValue
                                                                      );
                if (lineMonitorEntry == null) {
                    return;
                }

                // The new state is set only on a clone. The entry's Line keeps its previous
                // RemoteOfficeState, so GetMonitoredLine does not reflect this change; subscribers
                // must take it from the args.
                var clonedLine = (CtiLineInfo)lineMonitorEntry.Line.Clone();
                clonedLine.RemoteOfficeState = new RemoteOfficeState(argument.remoteOfficeState);
                // The clone is both the event's line and the event-store key, so both see the
                // updated state.
                var rcArgs = new LineChangeArgs(LineChangeEventType.REMOTEOFFICECHANGED, clonedLine, new OptionalParameters(argument.optionalParams));

                if (m_Client._bStoreEvents)
                    m_Client.EventStore.AddEvent(clonedLine, rcArgs, E_UCEVENTSTORE_ARG_TYPE.MonitoredCtiLineChangeEventArgs);

                OnLineChanges(rcArgs);
            }
        }



        #region event "runner"

        /// <summary>
        /// Raises LineChangedEvent one subscriber at a time. The delegate is read under _syncroot,
        /// so an add or remove running at the same moment does not change the list being walked.
        /// </summary>
        void OnLineChanges(LineChangeArgs e) {
            LineEvent handler;
            ISynchronizeInvoke synchronizeInvoke;

            lock (_syncroot) {
                handler = LineChangedEvent;
                if (handler != null) {
                    // Iterating the invocation list, rather than calling the multicast delegate,
                    // means an exception in one subscriber is logged and the later subscribers
                    // still run.
                    foreach (LineEvent currentHandler in handler.GetInvocationList()) {
                        // A static handler has a null Target and is called directly. A target that
                        // implements ISynchronizeInvoke and reports InvokeRequired is marshalled
                        // with Invoke, which blocks until that thread has run the handler.
                        synchronizeInvoke = currentHandler.Target as ISynchronizeInvoke;
                        try {
                            if ((synchronizeInvoke != null) && synchronizeInvoke.InvokeRequired) {
                                synchronizeInvoke.Invoke(currentHandler, new object[] { this, e });
                            } else {
                                currentHandler(this, e);
                            }
                        } catch (Exception ex) {
                            // Exceptions are logged and swallowed, so a failing subscriber never
                            // reaches the protocol thread that raised the notification.
                            m_Log.ErrorException("OnLineChanges", ex);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same dispatch rules as OnLineChanges, applied to LocationChangedEvent: the delegate is
        /// read under _syncroot, each subscriber runs on its own, marshalling happens where
        /// required, and exceptions are logged.
        /// </summary>
        void OnLocationChanges(LocationChangeArgs e) {
            LocationEvent handler;
            ISynchronizeInvoke synchronizeInvoke;

            lock (_syncroot) {
                handler = LocationChangedEvent;
                if (handler != null) {
                    foreach (LocationEvent currentHandler in handler.GetInvocationList()) {
                        synchronizeInvoke = currentHandler.Target as ISynchronizeInvoke;
                        try {
                            if ((synchronizeInvoke != null) && synchronizeInvoke.InvokeRequired) {
                                synchronizeInvoke.Invoke(currentHandler, new object[] { this, e });
                            } else {
                                currentHandler(this, e);
                            }
                        } catch (Exception ex) {
                            m_Log.ErrorException("OnLocationChanges", ex);
                        }
                    }
                }
            }
        }

        #endregion

        #region "Convinience" Functions

        /// <summary>
        /// Cleanup of monitoredLines-List, e.g. by closing the application.
        /// The Application itselft has to call CtiStopMonitorLine for all monitored Lines.
        /// </summary>
        /// <param name="monitoredLines"></param>
        internal void CleanUp(List<string> monitoredLines) {

            // Lowers the reference count of each listed number that is monitored; no stop request
            // is sent and no entry is removed. Repeated numbers are lowered repeatedly: a Counter
            // of 2 with the list ["100","100"] ends at 0. An entry left at 0 still gets a stop
            // request on the next CtiLineMonitorStop, since that only skips the request above 1.
            try {
                OpenedLineMonitorEntry entry;
                lock (((ICollection)m_opendMonitorLines).SyncRoot) {
                    foreach (var phoneLineNumber in monitoredLines) {
                        // IsLineAlreadyMonitored takes the same re-entrant lock again, so checking
                        // it inside this loop is allowed.
                        if (IsLineAlreadyMonitored(phoneLineNumber)) {
                            entry = m_opendMonitorLines.SingleOrDefault(l => l.Line.sLinePhoneNumber == phoneLineNumber);
                            if (entry != null)
                                entry.Counter--;
                        }
                    }
                }
            } catch (Exception ex) {
                // Any exception, including one from a null list, is logged at debug level only.
                // Entries already lowered before the exception stay lowered.
                m_Log.DebugException("Exception while CleanUp " + m_Client.ToLogString(), ex);
            }
        }


        #endregion
        #region APDU-Functions

        /// <summary>
        /// Starts a call from one number to another and returns the new connection ID. formatNumber
        /// becomes 1 or 0 in the request. The final -1 passed to Invoke_asnCtiMakeCall is used the
        /// same way in every request in this class.
        /// </summary>
        internal bool MakeCall(string fromNumber, string toNumber, bool formatNumber, out string sConnectionId, out ErrorInfo error4User) {
            error4User = null;
            long iFormat = (formatNumber == true) ? 1L : 0L;

            var cmd = new AsnCtiMakeCallArgument(fromNumber, toNumber, iFormat);
            var result = new AsnCtiMakeCallResult();
            var error = new AsnCtiMakeCallError();
            m_Log.Debug("asn1Call Invoke_asnCtiMakeCall {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiMakeCall(cmd, result, error, -1);

            // The returned long is read as E_PROTOCOLERROR. NO_ERROR means success, ROSE_rerror
            // means the server answered with an error object, and any other code is a
            // protocol-level failure described by SnaccROSEBase.GetErrorString.
            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    // The connection ID is only read on success. Both failure paths set it to
                    // string.Empty.
                    sConnectionId = ((Asn1CharString)result.u8sConnectionID).mValue;
                    return true;
                case E_PROTOCOLERROR.ROSE_rerror:
                    sConnectionId = string.Empty;
                    // The MakeCall error is read as an Asn1Enumerated. Its value becomes the error
                    // code, and its E_PHONELINEERROR name becomes the text. A value with no named
                    // member prints as its digits, for example "42".
                    error4User = new ErrorInfo(iDeferedValue, ((Asn1Enumerated)error).mValue, ((E_PHONELINEERROR)((Asn1Enumerated)error).mValue).ToString());
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    sConnectionId = string.Empty;
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Stops recording on a connection. A server error is turned into ErrorInfo by the
        /// ErrorInfo(E_PROTOCOLERROR, error object) constructor, not by hand as in MakeCall.
        /// </summary>
        internal bool StopRecording(string sConnectionId, out ErrorInfo error4User) {
            error4User = null;

            var cmd = new AsnCtiStopCallRecordingArgument(sConnectionId);
            var result = new AsnCtiStopCallRecordingResult();
            var error = new AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnCtiStopCallRecording {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiStopCallRecording(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    return true;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iDeferedValue, error);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Ends the call identified by the connection ID. Result and error handling follow the same
        /// three-way switch.
        /// </summary>
        internal bool DropCall(string sConnectionId, out ErrorInfo error4User) {
            error4User = null;

            var cmd = new AsnCtiDropCallArgument(sConnectionId);
            var result = new AsnCtiDropCallResult();
            var error = new AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnCtiDropCall {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiDropCall(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    return true;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iDeferedValue, error);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Merges two connections into one call. The IDs go into the request in the order given.
        /// </summary>
        internal bool Merge(string sConnectionId1, string sConnectionId2, out ErrorInfo error4User) {
            error4User = null;

            var cmd = new AsnCtiMergeCallsArgument(sConnectionId1, sConnectionId2);
            var result = new AsnCtiMergeCallsResult();
            var error = new AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnCtiMergeCalls {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiMergeCalls(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    return true;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iDeferedValue, error);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Switches between the held and active call on the given connection, following the same
        /// request pattern.
        /// </summary>
        internal bool SwapHold(string sConnectionId, out ErrorInfo error4User) {
            error4User = null;

            var cmd = new AsnCtiSwapHoldArgument(sConnectionId);
            var result = new AsnCtiSwapHoldResult();
            var error = new AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnCtiSwapHold {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiSwapHold(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    return true;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iDeferedValue, error);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Completes the call on the given connection with the shared request pattern. Failures are
        /// logged with the client's log string.
        /// </summary>
        internal bool CompleteCall(string sConnectionId, out ErrorInfo error4User) {
            error4User = null;

            var cmd = new AsnCtiCompleteCallArgument(sConnectionId);
            var result = new AsnCtiCompleteCallResult();
            var error = new AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnCtiCompleteCall {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiCompleteCall(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    return true;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iDeferedValue, error);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Puts a connection on hold or takes it off hold. The switch flag is the first field of
        /// the request, ahead of the connection ID.
        /// </summary>
        internal bool Hold(string sConnectionId, bool bswitch, out ErrorInfo error4User) {
            error4User = null;

            var cmd = new AsnCtiHoldArgument(bswitch, sConnectionId);
            var result = new AsnCtiHoldResult();
            var error = new AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnCtiHold {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiHold(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    return true;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iDeferedValue, error);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Answers the call on the given connection with the shared request pattern.
        /// </summary>
        internal bool AnswerCall(string connectionId, out ErrorInfo error4User) {
            error4User = null;

            var cmd = new AsnCtiAnswerCallArgument(connectionId);
            var result = new AsnCtiAnswerCallResult();
            var error = new AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnCtiAnswerCall {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiAnswerCall(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    return true;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iDeferedValue, error);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        internal bool DialDigits(string connectionId, string digits, out ErrorInfo error4User) {
            error4User = null;

            // Sends the digits on the given connection. The two middle fields are always 0 from
            // this method.
            var cmd = new AsnCtiDialDigitsArgument(connectionId, 0, 0, digits);
            var result = new AsnCtiDialDigitsResult();
            var error = new AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnCtiDialDigits {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiDialDigits(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    return true;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iDeferedValue, error);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Picks up a call. The request takes contactId, connectionId, line number and format flag
        /// in that order, which differs from this method's parameter order.
        /// </summary>
        internal bool PickupCall(string connectionId, string sLinePhoneNumber, string contactId, bool formatNumber, out ErrorInfo error4User) {
            error4User = null;

            var cmd = new AsnCtiPickupCallArgument(contactId, connectionId, sLinePhoneNumber, formatNumber ? 1 : 0);
            var result = new AsnCtiPickupCallResult();
            var error = new AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnCtiPickupCall {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiPickupCall(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    return true;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iDeferedValue, error);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Forwards without a mode, so the request carries no optional parameters.
        /// </summary>
        internal bool ForwardCall(string sLinePhoneNumber, string forwardToNumber, out ErrorInfo error4User) {
            return ForwardCall(sLinePhoneNumber, forwardToNumber, null, out error4User);
        }

        /// <summary>
        /// Sets forwarding from a line to a number, with an optional mode.
        /// </summary>
        internal bool ForwardCall(string sLinePhoneNumber, string forwardToNumber, long? forwardMode, out ErrorInfo error4User) {
            error4User = null;

            var cmd = new AsnCtiSetForwardArgument(sLinePhoneNumber, forwardToNumber);

            // The "ForwardMode" optional parameter is attached only when a mode is given. A null
            // mode leaves cmd.optionalParams at whatever the argument's constructor set.
            if (forwardMode != null) {
                var forwardModeValue = (long)forwardMode;
                cmd.optionalParams = new OptionalParameters() {
                    new OptionalParam("ForwardMode", forwardModeValue)
                }.GetAsnObject();
            }

            var result = new AsnCtiSetForwardResult();
            var error = new AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnCtiSetForward {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiSetForward(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    return true;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iDeferedValue, error);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        internal bool RemoveForward(string sLinePhoneNumber, out ErrorInfo error4User) {
            return RemoveForward(sLinePhoneNumber, null, null, out error4User);
        }

        /// <summary>
        /// Removes forwarding from a line. The mode and destination narrow the removal only when
        /// they are supplied.
        /// </summary>
        internal bool RemoveForward(string sLinePhoneNumber, long? forwardMode, string forwardDestination, out ErrorInfo error4User) {
            error4User = null;

            var cmd = new AsnCtiRemoveForwardArgument(sLinePhoneNumber);

            var optionalParams = new OptionalParameters();

            // Each filter is added only when non-null. For example, mode 3 with a null destination
            // sends one optional parameter, "ForwardMode".
            if (forwardMode != null) {
                var forwardModeValue = (long)forwardMode;
                var forwardModeParam = new OptionalParam("ForwardMode", forwardModeValue);
                optionalParams.Add(forwardModeParam);
            }

            if (forwardDestination != null) {
                var forwardDestinationParam = new OptionalParam("ForwardDestination", forwardDestination);
                optionalParams.Add(forwardDestinationParam);
            }

            // The optional-parameter block is attached only if at least one filter was added, so
            // the two-argument overload sends the bare request.
            if (optionalParams.Count > 0) {
                cmd.optionalParams = optionalParams.GetAsnObject();
            }

            var result = new AsnCtiRemoveForwardResult();
            var error = new AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnCtiRemoveForward {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiRemoveForward(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    return true;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iDeferedValue, error);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Switches do-not-disturb on or off for a line. The result is compared as a raw long
        /// rather than through the enum cast the other requests use.
        /// </summary>
        internal bool CtiLineSetDoNotDisturb(string sLinePhoneNumber, bool bSwitch, out ErrorInfo error4User) {
            error4User = null;

            var cmd = new AsnCtiLineSetDoNotDisturbArgument(sLinePhoneNumber, bSwitch);
            var result = new AsnCtiLineSetDoNotDisturbResult();
            var error = new AsnCtiLineSetDoNotDisturbError();
            m_Log.Debug("asn1Call Invoke_asnCtiLineSetDoNotDisturb {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiLineSetDoNotDisturb(cmd, result, error, -1);

            switch (iDeferedValue) {
                case (long)E_PROTOCOLERROR.NO_ERROR:
                    return true;
                case (long)E_PROTOCOLERROR.ROSE_rerror:
                    // A server error here gets code -1, and its text is the enumerated value's
                    // number, not an enum name. It is logged at debug level, not as an error.
                    error4User = new ErrorInfo(iDeferedValue, -1, ((Asn1Enumerated)error).mValue.ToString());
                    m_Log.Debug(error4User.GetError4Log());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Debug(error4User.GetError4Log());
                    return false;
            }
        }

        /// <summary>
        /// Redirects a call to another number. formatNumber is sent as 1 or 0, as in MakeCall.
        /// </summary>
        internal bool RedirectCall(string contactId, string connectionId, string redirectToNumber, bool formatNumber, out ErrorInfo error4User) {
            error4User = null;
            long iFormat = (formatNumber == true) ? 1L : 0L;

            var cmd = new AsnCtiRedirectCallArgument(contactId, connectionId, redirectToNumber, iFormat);
            var result = new AsnCtiRedirectCallResult();
            var error = new AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnCtiRedirectCall {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiRedirectCall(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    return true;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iDeferedValue, error);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        /// <summary>
        /// Starts recording on a connection, the counterpart of StopRecording.
        /// </summary>
        internal bool StartRecording(string sConnectionId, out ErrorInfo error4User) {
            error4User = null;

            var cmd = new AsnCtiStartCallRecordingArgument(sConnectionId);
            var result = new AsnCtiStartCallRecordingResult();
            var error = new AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnCtiStartCallRecording {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiStartCallRecording(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    return true;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iDeferedValue, error);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }


        /// <summary>
        /// Lists phone lines of the requested type. bAttachChangeNotify is sent as 1 or 0.
        /// </summary>
        internal List<CtiLineInfo> CtiEnumPhoneLines(bool bAttachChangeNotify, E_PHONELINE_TYPES typeofLines, out ErrorInfo error4User) {
            error4User = null;

            var cmd = new AsnCtiEnumPhoneLinesArgument((int)typeofLines, bAttachChangeNotify ? 1 : 0);
            var result = new AsnCtiEnumPhoneLinesResult();
            var error = new AsnCtiEnumPhoneLinesError();
            m_Log.Debug("asn1Call Invoke_asnCtiEnumPhoneLines {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiEnumPhoneLines(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    // Success reads result.seqLines.elements, so it expects the server to include
                    // that sequence. An empty sequence gives an empty list.
                    var lines = new List<CtiLineInfo>();
                    for (var i = 0; i < result.seqLines.elements.Length; i++) {
                        lines.Add(new CtiLineInfo(result.seqLines.elements[i]));
                    }
                    // The count is logged at Info level without the client's log string.
                    var message = string.Format("{0} Line Infos", result.seqLines.elements.Length);
                    m_Log.Info(message);

                    return lines;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo(iDeferedValue, ((Asn1Enumerated)error).mValue, ((E_PHONELINEERROR)((Asn1Enumerated)error).mValue).ToString());
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    break;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    break;
            }

            // Both failure cases fall through to here, so callers must treat null as failure and
            // read error4User.
            return null;
        }

        /// <summary>
        /// try to remove sLine from the monitored lines
        /// </summary>
        /// <param name="sLine"></param>
        /// <returns>true if line was found and monitor stopped</returns>
        internal bool CtiLineMonitorStop(CtiLineInfo sLine, out ErrorInfo error4User) {
            // Drops one reference to the line's monitor and sends a stop request only for the last
            // one. The lookup uses the phone number alone. It returns true without any request
            // when the number is not monitored, or when the Counter was above 1: a Counter of 3
            // becomes 2.
            lock (((ICollection)m_opendMonitorLines).SyncRoot) {
                error4User = null;

                if (!IsLineAlreadyMonitored(sLine.sLinePhoneNumber)) {
                    return true;
                }

                var singleItem = m_opendMonitorLines.SingleOrDefault(l => l.Line.sLinePhoneNumber == sLine.sLinePhoneNumber);

                if (singleItem != null && singleItem.Counter > 1) {
                    singleItem.Counter--;
                    return true;
                }

                // The lookup above can only miss if the entry vanished after
                // IsLineAlreadyMonitored. That cannot happen while this lock is held, so the check
                // is only a guard.
                if (singleItem == null)
                    return true;

                // The stop request is keyed by the cross-reference ID the server returned when the
                // monitor started, not by the phone number.
                var crossId = singleItem.MonitorCrossRefID;
                var cmd = new AsnCtiLineMonitorStopArgument(crossId);
                var result = new AsnCtiLineMonitorStopResult();
                var error = new AsnCtiLineMonitorStopError();
                m_Log.Debug("asn1Call Invoke_asnCtiLineMonitorStop {0}", m_Client.ToLogString());
                long iDeferedValue = m_Connection.protocol.Invoke_asnCtiLineMonitorStop(cmd, result, error, -1);

                switch ((E_PROTOCOLERROR)iDeferedValue) {
                    case E_PROTOCOLERROR.NO_ERROR:
                        // The entry is removed only after the server confirms. On either failure
                        // path it stays with its Counter unchanged, so a later call will try the
                        // stop again.
                        m_opendMonitorLines.Remove(singleItem);

                        var message = string.Format("stop Monitor [{0}] MonitorCrossRefID", crossId);
                        m_Log.Info(message);

                        return true;
                    case E_PROTOCOLERROR.ROSE_rerror:
                        error4User = new ErrorInfo(iDeferedValue, ((Asn1Enumerated)error).mValue, ((E_PHONELINEERROR)((Asn1Enumerated)error).mValue).ToString());
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    default:
                        error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }


        /// <summary>
        /// Takes the list lock itself, so it can be called with or without the lock. Callers in
        /// this class already hold it, and the lock is re-entrant.
        /// </summary>
        private bool IsLineAlreadyMonitored(string sLinePhoneNumber) {
            bool res;
            lock (((ICollection)m_opendMonitorLines).SyncRoot) {
                res = m_opendMonitorLines.Any(l => l.Line.sLinePhoneNumber == sLinePhoneNumber);
            }
            return res;
        }

        /// <summary>
        /// Returns the entry's own Line object, not a copy. Changes made by the caller are seen by
        /// every later event for that line. Returns null when the number is not monitored.
        /// </summary>
        internal CtiLineInfo GetMonitoredLine(string sLinePhoneNumber) {
            lock (((ICollection)m_opendMonitorLines).SyncRoot) {

                var singleItem = m_opendMonitorLines.SingleOrDefault(l => l.Line.sLinePhoneNumber == sLinePhoneNumber);

                if (singleItem != null) {
                    return singleItem.Line;
                }
                return null;
            }
        }

        /// <summary>
        /// Re-sends a monitor start for every entry, usually so the server can issue fresh
        /// cross-reference IDs. Counters are left as they are.
        /// </summary>
        internal bool CtiLineMonitorRestart(out ErrorInfo error4User) {
            lock (((ICollection)m_opendMonitorLines).SyncRoot) {
                bool bRet = true;
                error4User = null;
                // A failure does not stop the loop. The result becomes false, and error4User keeps
                // only the last failure. An empty list returns true with no error.
                foreach (var item in m_opendMonitorLines) {
                    var cmd = new AsnCtiLineMonitorStartArgument(item.Line.sLinePhoneNumber);
                    var result = new AsnCtiLineMonitorStartResult();
                    var error = new AsnCtiLineMonitorStartError();
                    m_Log.Debug("asn1Call Invoke_asnCtiLineMonitorStart {0}", m_Client.ToLogString());
                    long iDeferedValue = m_Connection.protocol.Invoke_asnCtiLineMonitorStart(cmd, result, error, -1);

                    switch ((E_PROTOCOLERROR)iDeferedValue) {
                        case E_PROTOCOLERROR.NO_ERROR:
                            var iCrossRefId = Common.Asn1ToString(result.u8sMonitorCrossRefID);
                            // The entry takes the new ID, so notifications must carry it from now
                            // on to match in the handlers.
                            item.MonitorCrossRefID = iCrossRefId;
                            var message = string.Format("restart Monitor {0} MonitorCrossRefID, für Line {1}", iCrossRefId, item.Line.sLinePhoneNumber);
                            m_Log.Info(message);
                            break;
                        case E_PROTOCOLERROR.ROSE_rerror:
                            // An entry that failed keeps its previous cross-reference ID and stays
                            // in the list.
                            error4User = new ErrorInfo(iDeferedValue, ((Asn1Enumerated)error).mValue, ((E_PHONELINEERROR)((Asn1Enumerated)error).mValue).ToString());
                            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                            bRet = false;
                            break;
                        default:
                            error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                            m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                            bRet = false;
                            break;
                    }
                }
                return bRet;
            }
        }

        /// <summary>
        /// Starts monitoring a line, or adds one reference if its number is already monitored.
        /// </summary>
        internal bool CtiLineMonitorStart(CtiLineInfo sLine, out ErrorInfo error4User) {
            lock (((ICollection)m_opendMonitorLines).SyncRoot) {
                error4User = null;
                if (IsLineAlreadyMonitored(sLine.sLinePhoneNumber)) {
                    // No request is sent for a line that is already monitored; the existing
                    // entry's Counter just goes up. The sLine passed in is not stored in that
                    // case, so the entry keeps its original line object.
                    m_opendMonitorLines.Single(l => l.Line.sLinePhoneNumber == sLine.sLinePhoneNumber).Counter++;
                    return true;
                }

                var cmd = new AsnCtiLineMonitorStartArgument(sLine.sLinePhoneNumber);
                var result = new AsnCtiLineMonitorStartResult();
                var error = new AsnCtiLineMonitorStartError();
                m_Log.Debug("asn1Call Invoke_asnCtiLineMonitorStart {0}", m_Client.ToLogString());
                long iDeferedValue = m_Connection.protocol.Invoke_asnCtiLineMonitorStart(cmd, result, error, -1);

                switch ((E_PROTOCOLERROR)iDeferedValue) {
                    case E_PROTOCOLERROR.NO_ERROR:
                        // The cross-reference ID from the server is what the notification handlers
                        // match on together with the phone number.
                        var iCrossRefId = Common.Asn1ToString(result.u8sMonitorCrossRefID);
                        // The entry is added only after the server accepts, so a failed start
                        // leaves the list unchanged.
                        m_opendMonitorLines.Add(new OpenedLineMonitorEntry(sLine, iCrossRefId));
                        var message = string.Format("start Monitor [{0}] MonitorCrossRefID, für Line [{1}]", iCrossRefId, sLine.sLinePhoneNumber);
                        m_Log.Info(message);

                        return true;
                    case E_PROTOCOLERROR.ROSE_rerror:
                        error4User = new ErrorInfo(iDeferedValue, ((Asn1Enumerated)error).mValue, ((E_PHONELINEERROR)((Asn1Enumerated)error).mValue).ToString());
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                    default:
                        error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                        m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                        return false;
                }
            }
        }

        /// <summary>
        /// Sets up a conference from an existing connection to another number. Like
        /// CtiLineSetDoNotDisturb, it compares the raw long and logs failures at debug level.
        /// </summary>
        internal bool CtiSetupConference(string sConnectionId, string toNumber, bool formatNumber, out ErrorInfo error4User) {
            error4User = null;
            long iFormat = (formatNumber == true) ? 1L : 0L;

            var cmd = new AsnCtiSetupConferenceArgument(sConnectionId, toNumber, iFormat);
            var result = new AsnCtiSetupConferenceResult();
            var error = new AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnCtiSetupConference {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiSetupConference(cmd, result, error, -1);

            switch (iDeferedValue) {
                case (long)E_PROTOCOLERROR.NO_ERROR:
                    return true;
                case (long)E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo(E_PROTOCOLERROR.ROSE_rerror, error);
                    m_Log.Debug(error4User.GetError4Log());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Debug(error4User.GetError4Log());
                    return false;
            }
        }

        /// <summary>
        /// Joins two connections into a conference. Errors are logged at error level, unlike
        /// CtiSetupConference.
        /// </summary>
        internal bool CtiConference(string sConnectionId1, string sConnectionId2, out ErrorInfo error4User) {
            error4User = null;

            var cmd = new AsnCtiConferenceArgument(sConnectionId1, sConnectionId2);
            var result = new AsnCtiConferenceResult();
            var error = new AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnCtiConference {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiConference(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    return true;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iDeferedValue, error);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }
        /// <summary>
        /// Takes a snapshot of a line's current state. lineSnapshot is set to null before the
        /// request, so it is null on every failure path.
        /// </summary>
        internal bool CtiSnapshotPhoneLine(string sLinePhoneNumber, out CtiPhoneLineSnapshot lineSnapshot, out ErrorInfo error4User) {
            error4User = null;

            var cmd = new AsnCtiSnapshotPhoneLineArgument(sLinePhoneNumber);
            var result = new AsnCtiSnapshotPhoneLineResult();
            var error = new AsnCtiSnapshotPhoneLineError();
            lineSnapshot = null;
            m_Log.Debug("asn1Call Invoke_asnCtiSnapshotPhoneLine {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiSnapshotPhoneLine(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    lineSnapshot = new CtiPhoneLineSnapshot(result);
                    return true;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo(iDeferedValue, ((Asn1Enumerated)error).mValue, ((E_PHONELINEERROR)((Asn1Enumerated)error).mValue).ToString());
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }



        #region LineSetRemoteOffice

        /// <summary>
        /// Switches the remote office feature of a line on or off. The destination number is sent
        /// as given in both cases.
        /// </summary>
        internal bool CtiSetRemoteOffice(string sLinePhoneNumber, bool bEnable, string sDestinationNumber, out ErrorInfo error4User) {
            error4User = null;

            // if stop the line numbers (tel) is empty
            // to start the remoteoffice feature you need a emmpty connection id

            long enable = 0;
            // The flag is sent as a long: 1 to enable, 0 to disable.
            if (bEnable) {
                enable = 1;
            }
            // The first field of the state is always string.Empty from this method, whether
            // enabling or disabling.
            AsnRemoteOfficeState remoteOfficeState = new AsnRemoteOfficeState(string.Empty, enable, sDestinationNumber);
            var cmd = new AsnCtiLineSetRemoteOfficeArgument(sLinePhoneNumber, remoteOfficeState);
            var result = new AsnCtiLineSetRemoteOfficeResult();
            var error = new AsnCtiLineSetRemoteOfficeError();
            m_Log.Debug("asn1Call Invoke_asnCtiLineSetRemoteOffice {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnCtiLineSetRemoteOffice(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    return true;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo(iDeferedValue, ((Asn1Enumerated)error).mValue, ((E_PHONELINEERROR)((Asn1Enumerated)error).mValue).ToString());
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return false;
            }
        }

        #endregion

        #region Location

        /// <summary>
        /// Fetches location data as a LocationInformation built from the whole result. The
        /// notification handler uses GetLocationInformation2 instead.
        /// </summary>
        internal LocationInformation GetLocationInformation(string locationID, out ErrorInfo error4User) {
            error4User = null;

            var cmd = new AsnGetLocationInformationArgument(locationID);
            var result = new AsnGetLocationInformationResult();
            var error = new AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnGetLocationInformation {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnGetLocationInformation(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    LocationInformation info = new LocationInformation(result);
                    return info;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iDeferedValue, error);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
            }
        }


        /// <summary>
        /// Sends the same request argument as GetLocationInformation but asks for the second result
        /// form. Only result.asnLocationData is wrapped. Returns null on failure, which
        /// protocol_LocationInformationChanged checks through error4User.
        /// </summary>
        internal LocationInformation2 GetLocationInformation2(string locationID, out ErrorInfo error4User) {
            error4User = null;

            var cmd = new AsnGetLocationInformationArgument(locationID);
            var result = new AsnGetLocationInformation2Result();
            var error = new AsnRequestError();
            m_Log.Debug("asn1Call Invoke_asnGetLocationInformation2 {0}", m_Client.ToLogString());
            long iDeferedValue = m_Connection.protocol.Invoke_asnGetLocationInformation2(cmd, result, error, -1);

            switch ((E_PROTOCOLERROR)iDeferedValue) {
                case E_PROTOCOLERROR.NO_ERROR:
                    var info = new LocationInformation2(result.asnLocationData);
                    return info;
                case E_PROTOCOLERROR.ROSE_rerror:
                    error4User = new ErrorInfo((E_PROTOCOLERROR)iDeferedValue, error);
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
                default:
                    error4User = new ErrorInfo(iDeferedValue, iDeferedValue, "ROSE_Error: " + SnaccROSEBase.GetErrorString(iDeferedValue));
                    m_Log.Error("{0} {1}", error4User.GetError4Log(), m_Client.ToLogString());
                    return null;
            }
        }

        #endregion

        #endregion
    }

}
