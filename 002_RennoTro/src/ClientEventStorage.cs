/*
 * Keeps per-session eventing state for the server's clients: a queue of pending events, the
 * subscribed event types with their first-request and init-ETag data, one current ETag per
 * session, and an AutoResetEvent that a waiting reader can block on. AddEventTypes creates a
 * session by adding its parameters, queue and change event together. AddEvent then copies each
 * incoming event into every session whose subscription accepts it and signals that session.
 * GetEvents hands the queued events out only when the caller's ETag matches the stored one, and it
 * issues a fresh ETag each time, so the ETag works as a compare-and-swap token for delivery.
 * RemoveETagAndEvent, RemoveSession and CleanupClient tear this state down per ETag, per session
 * or all at once. Every method except the bIsConnected getter locks _syncroot first, and Monitor
 * re-entrancy lets these locked methods call one another.
 */
namespace RennoTro
{
    using NLog;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;

    /// <summary>
    /// The constructor is internal, so instances come only from code in the same assembly. All four
    /// dictionaries are keyed by the event session id.
    /// </summary>
    public class ClientEventStorage
    {
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Read without taking _syncroot. Only CleanupClient writes the field, setting it to false,
        /// and nothing in this class sets it back to true.
        /// </summary>
        public bool bIsConnected
        {
            get
            {
                return this.m_bIsConnected;
            }
        }

        /// <summary>
        /// The outer lock taken by every method. Because it is always taken before any dictionary's
        /// SyncRoot, the nested locks below add nothing between methods of this class. They only
        /// serialize against code that locks those SyncRoots directly.
        /// </summary>
        private volatile object _syncroot;
        /// <summary>
        /// Holds one AutoResetEvent per session, created by AddChangeEvent and signalled through
        /// ChangeEventSet. CleanupClient leaves these entries in place.
        /// </summary>
        private Dictionary<Guid, AutoResetEvent> m_ChangeEvents = new Dictionary<Guid, AutoResetEvent>();
        /// <summary>
        /// Having a key here is what makes a session valid for IsValidEventSession. These keys are
        /// also the set of sessions that AddEvent scans.
        /// </summary>
        private Dictionary<Guid, EventQueue> m_EventQueues = new Dictionary<Guid, EventQueue>();
        /// <summary>
        /// Holds each session's subscription: its event types, first-request flags, init ETags and
        /// whether the initial challenge was delivered.
        /// </summary>
        private Dictionary<Guid, ClientEventParameters> m_EventParameters = new Dictionary<Guid, ClientEventParameters>();

        /// <summary>
        /// Maps a session id to its current ETag. RemoveETagAndEvent searches it by value, so an
        /// ETag is expected to identify a single session.
        /// </summary>
        private Dictionary<Guid, Guid> m_EventId2ETag = new Dictionary<Guid, Guid>();

        /// <summary>
        /// Derzeit es nicht vorgesehen, dass falls die Verbindung zum Server abreisst,
        /// dass der ClientEventStorage geleert wird. Stattdessen wird bewirkt, dass der Client
        /// aufgefordert wird sich neu zu verbinden. SYSTEMUNAVAILABLE
        /// </summary>
        private bool m_bIsConnected = true;

        internal ClientEventStorage()
        {
            this._syncroot = new object();
        }

        /// <summary>
        /// Inserts the ETag or overwrites the existing one and returns sessionETag unchanged.
        /// prevETag stays Guid.Empty when the session had no entry, and it is used only in the log.
        /// </summary>
        public Guid AddETag4Event(Guid eventSessionID, Guid sessionETag)
        {
            lock ( this._syncroot )
            {
                lock ( ((ICollection)m_EventId2ETag).SyncRoot )
                {
                    Guid prevETag = Guid.Empty;
                    // Every branch ends with eventSessionID mapped to sessionETag. The Count test
                    // only avoids calling ContainsKey on an empty dictionary.
                    if ( m_EventId2ETag.Count > 0 )
                    {
                        if ( m_EventId2ETag.ContainsKey( eventSessionID ) )
                        {
                            // zunächst aktuellen Wert merken und anschließend den neuen Wert setzen
                            prevETag = m_EventId2ETag[ eventSessionID ];
                            m_EventId2ETag[ eventSessionID ] = sessionETag;
                        }
                        else
                        {
                            // hier darf also noch kein veraltetes Objekt entfernt worden sein...
                            m_EventId2ETag.Add( eventSessionID, sessionETag );
                        }
                    }
                    else
                    {
                        //Hier kommen wir erst hin, wenn das letzte ETag/Session-Paar entfernt wird - und das letzte Ereignis bereit an den Client gegangen ist
                        m_EventId2ETag.Add( eventSessionID, sessionETag );
                    }
                    m_Log.Debug( "AddETag4Event [Session={0}] [NewETag={1}] [OldETag={2}]", eventSessionID, sessionETag, prevETag );
                }
                return sessionETag;
            }
        }

        /// <summary>
        /// Returns Guid.Empty when the session has no ETag, for example after RemoveETagAndEvent or
        /// CleanupClient removed it.
        /// </summary>
        public Guid GetETag4Event(Guid eventSessionID)
        {
            lock ( this._syncroot )
            {
                Guid currentETag = Guid.Empty;

                lock ( ((ICollection)m_EventId2ETag).SyncRoot )
                {
                    //zur Sicherheit lese den akutelle ETag aus, dann KÖNNTE die ja schon verändert worden sein...
                    //ggf. ist die Session aber schon entfernt worden --> return Guid.Empty
                    if ( m_EventId2ETag.ContainsKey( eventSessionID ) )
                    {
                        currentETag = m_EventId2ETag[ eventSessionID ];
                    }
                    m_Log.Debug( "GetETag4Event [Session={0}] returns [ETag={1}]", eventSessionID, currentETag );
                }

                return currentETag;
            }
        }

        /// <summary>
        /// Compare-and-swap on the session's ETag. Example: the stored value is A and the caller
        /// passes A, so the stored value becomes a new Guid B and B is returned. If the caller
        /// passes a stale C instead, Guid.Empty is returned and A stays in place. An unknown
        /// session also returns Guid.Empty. GetEvents treats Guid.Empty as a refusal to deliver.
        /// </summary>
        private Guid ChangeETag4Event(Guid eventSessionID, Guid oldETag)
        {
            lock ( this._syncroot )
            {
                lock ( ((ICollection)this.m_EventId2ETag).SyncRoot )
                {
                    Guid guid = Guid.NewGuid();
                    if ( !this.m_EventId2ETag.ContainsKey( eventSessionID ) )
                    {
                        m_Log.Error( "EventSessionID not in List [{0}]", eventSessionID );
                        return Guid.Empty;
                    }
                    Guid oldEtag = this.m_EventId2ETag[ eventSessionID ];
                    if ( oldEtag != oldETag )
                    {
                        m_Log.Error( "Old ETag not match [Session={0}] [PreviousETag={1}] [OldETag={2}]", eventSessionID, oldEtag, oldETag );
                        return Guid.Empty;
                    }
                    this.m_EventId2ETag[ eventSessionID ] = guid;
                    m_Log.Debug( "Set ETag in [Session={0}] [NewETag={1}] [OldETag={2}]", eventSessionID, guid, oldETag );
                    return guid;
                }
            }
        }

        /// <summary>
        /// Runs one removal per ETag while holding both locks, so no other method sees the list
        /// half-processed. The inner overload takes the same locks again, which works because
        /// Monitor locks are re-entrant.
        /// </summary>
        public void RemoveETagAndEvent(List<Guid> eTags)
        {
            m_Log.Debug( "RemoveETagAndEvent" );
            lock ( this._syncroot )
            lock ( ((ICollection)this.m_EventId2ETag).SyncRoot )
            {
                foreach ( var item in eTags )
                {
                    this.RemoveETagAndEvent( item );
                }
            }
        }

        /// <summary>
        /// Finds the session that owns the ETag, then removes that session's queue, parameters and
        /// ETag entry. The session's change event in m_ChangeEvents is left alone.
        /// </summary>
        private void RemoveETagAndEvent(Guid eTagToRemove)
        {
            lock ( this._syncroot )
            {
                m_Log.Debug( "RemoveETagAndEvent START [{0}]", eTagToRemove );
                lock ( ((ICollection)m_EventId2ETag).SyncRoot )
                {
                    m_Log.Debug( "RemoveETagAndEvent Pos1 [{0}]", eTagToRemove );
                    Guid eventsessionGuid = Guid.Empty;
                    // This is a linear scan over the values. When no session holds eTagToRemove,
                    // eventsessionGuid stays Guid.Empty, and the removals below then look up the
                    // key Guid.Empty.
                    if ( m_EventId2ETag.ContainsValue( eTagToRemove ) )
                    {
                        m_Log.Debug( "RemoveETagAndEvent Pos1/ContainsValue [{0}]", eTagToRemove );
                        // FirstOrDefault picks one matching pair, so at most one session is torn
                        // down per ETag.
                        var item = m_EventId2ETag.Where( x => x.Value == eTagToRemove ).FirstOrDefault();
                        eventsessionGuid = item.Key;
                    }
                    //alle Ereignisse aus diesem EventStorage löschen
                    lock ( ((ICollection)m_EventQueues).SyncRoot )
                    {
                        m_Log.Debug( "RemoveETagAndEvent Pos2/m_EventQueues [{0}]", eTagToRemove );
                        if ( m_EventQueues.ContainsKey( eventsessionGuid ) )
                        {
                            m_Log.Debug( "RemoveETagAndEvent Pos2/ContainsKey [{0}]", eTagToRemove );
                            // The queue is cleared before its entry is dropped, so anyone still
                            // holding a reference to that EventQueue sees it empty.
                            m_EventQueues[ eventsessionGuid ].Clear();
                            m_EventQueues.Remove( eventsessionGuid );
                        }
                    }

                    lock ( ((ICollection)m_EventParameters).SyncRoot )
                    {
                        m_Log.Debug( "RemoveETagAndEvent Pos3/m_EventParameters [{0}]", eTagToRemove );
                        if ( m_EventParameters.ContainsKey( eventsessionGuid ) )
                        {
                            m_Log.Debug( "RemoveETagAndEvent Pos3/ContainsKey [{0}]", eTagToRemove );
                            m_EventParameters.Remove( eventsessionGuid );
                        }
                    }
                    // This lock is already held from the enclosing block. It re-enters the lock
                    // and blocks nothing.
                    lock ( ((ICollection)m_EventId2ETag).SyncRoot )
                    {
                        m_Log.Debug( "RemoveETagAndEvent Pos4/m_EventId2ETag [{0}]", eTagToRemove );
                        m_EventId2ETag.Remove( eventsessionGuid );
                    }
                    m_Log.Debug( "RemoveETagAndEvent END [{0}]", eTagToRemove );
                }
            }
        }

        /// <summary>
        /// On the first call for a session, this adds the parameters and an empty queue and then
        /// creates the change event. On later calls it only passes the new type list to
        /// UpdateEventTypes. The later path signals nothing, whereas ChangeEventTypes signals when
        /// the set changes.
        /// </summary>
        public void AddEventTypes(Guid eventSessionID, List<E_UCEVENTSTORE_ARG_TYPE> typeNames, bool bForceFirstTimeRequest)
        {
            lock ( this._syncroot )
            {
                m_Log.Debug( "AddEventTypes START [Session={0}]", eventSessionID );
                bool bWakeupWaiting = false;
                lock ( ((ICollection)m_EventParameters).SyncRoot )
                {
                    // bChangeMade is used only for the log here.
                    if ( m_EventParameters.ContainsKey( eventSessionID ) )
                    {
                        //war im ConnectRequest vorgehalten und wird nun vom Client zum Server gesendet
                        //wenn die Sets unterschiedlich sind, so wird der bestehende Satz durch die neuen Werte
                        //ersetzt
                        bool bChangeMade = m_EventParameters[ eventSessionID ].UpdateEventTypes( typeNames, bForceFirstTimeRequest );
                        if ( bChangeMade == false )
                        {
                            m_Log.Debug( "No new Types added for [{0}]", eventSessionID );
                        }
                    }
                    else
                    {
                        // The parameters and the queue are added under both locks so that the two
                        // dictionaries gain the session together.
                        lock ( ((ICollection)m_EventQueues).SyncRoot )
                        {
                            m_EventParameters.Add( eventSessionID, new ClientEventParameters( typeNames ) );
                            // Event Queue hinzufügen
                            m_EventQueues.Add( eventSessionID, new EventQueue() );
                        }
                        bWakeupWaiting = true;
                    }
                }
                // Despite the flag name, AddChangeEvent only creates the session's AutoResetEvent
                // in the unsignalled state and does not set it. It does nothing if the event
                // already exists.
                if ( bWakeupWaiting )
                {
                    // Event Set setzen
                    AddChangeEvent( eventSessionID );
                }
                m_Log.Debug( "AddEventTypes END [Session={0}] [Added={1}]", eventSessionID, bWakeupWaiting );
            }
        }

        /// <summary>
        /// Returns null for an unknown session, so callers must check for null before reading the
        /// type map.
        /// </summary>
        public Dictionary<E_UCEVENTSTORE_ARG_TYPE, bool> GetEventTypes(Guid eventSessionID)
        {
            lock ( this._syncroot )
            {
                m_Log.Debug( "GetEventTypes [Session={0}]", eventSessionID );
                lock ( ((ICollection)m_EventParameters).SyncRoot )
                {
                    if ( m_EventParameters.ContainsKey( eventSessionID ) )
                    {
                        m_Log.Debug( "GetEventTypes has eventing parameters [Session={0}]", eventSessionID );
                        return m_EventParameters[ eventSessionID ].GetEventTypes();
                    }
                    m_Log.Debug( "GetEventTypes has no eventing parameters [Session={0}]", eventSessionID );
                    return null;
                }
            }
        }

        /// <summary>
        /// Stores the init ETag for one event type, but only if the session exists and is
        /// subscribed to that type. Otherwise nothing is stored and false is returned. An existing
        /// entry for the type is overwritten.
        /// </summary>
        public bool AddETag2EventType(Guid eventSessionID, E_UCEVENTSTORE_ARG_TYPE typeName, Guid initFromETag)
        {
            lock ( this._syncroot )
            {
                bool bSucceeded = false;
                m_Log.Debug( "AddETag2EventType START [Session={0}]", eventSessionID );
                lock ( ((ICollection)m_EventParameters).SyncRoot )
                {
                    if ( m_EventParameters.ContainsKey( eventSessionID )
                        && m_EventParameters[ eventSessionID ].ContainsEventType( typeName ) )
                    {
                        if ( m_EventParameters[ eventSessionID ].ETagForInit.ContainsKey( typeName ) )
                        {
                            m_EventParameters[ eventSessionID ].ETagForInit[ typeName ] = initFromETag;
                        }
                        else
                        {
                            m_EventParameters[ eventSessionID ].ETagForInit.Add( typeName, initFromETag );
                        }
                        bSucceeded = true;
                    }
                }
                m_Log.Debug( "AddETag2EventType END [Session={0}] [Success={1}]", eventSessionID, bSucceeded );
                return bSucceeded;
            }
        }

        /// <summary>
        /// Returns true whenever the session exists, even if UpdateEventTypes reports no change. It
        /// returns false only for an unknown session. The session's change event is signalled only
        /// when the type set actually changed.
        /// </summary>
        public bool ChangeEventTypes(Guid eventSessionID, List<E_UCEVENTSTORE_ARG_TYPE> typeNames, bool bForceFirstTimeRequest)
        {
            lock ( this._syncroot )
            {
                m_Log.Debug( "ChangeEventTypes START [Session={0}]", eventSessionID );
                // The queues are locked before the parameters here, which is the reverse of the
                // nesting in AddEventTypes. Both paths hold _syncroot first, so they cannot
                // deadlock against each other.
                lock ( ((ICollection)m_EventQueues).SyncRoot )
                {
                    lock ( ((ICollection)m_EventParameters).SyncRoot )
                    {
                        if ( m_EventParameters.ContainsKey( eventSessionID ) )
                        {
                            var result = m_EventParameters[ eventSessionID ].UpdateEventTypes( typeNames, bForceFirstTimeRequest );
                            if ( result )
                            {
                                ChangeEventSet( eventSessionID );
                            }
                            m_Log.Debug( "ChangeEventTypes END [Session={0}] [Success=true]", eventSessionID );
                            return true;
                        }
                    }
                    m_Log.Debug( "ChangeEventTypes END [Session={0}] [Success=false]", eventSessionID );
                    return false;
                }
            }
        }

        /// <summary>
        /// True when at least one type still awaits its first request. An unknown session yields
        /// the empty list from GetEventTypesFirstRequest and therefore false.
        /// </summary>
        public bool HasEventTypesFirstRequest(Guid eventSessionID)
        {
            lock ( this._syncroot )
            {
                m_Log.Debug( "HasEventTypesFirstRequest START [Session={0}]", eventSessionID );
                var items = this.GetEventTypesFirstRequest( eventSessionID );
                bool bResult = items.Count > 0;
                m_Log.Debug( "HasEventTypesFirstRequest END [Session={0}] [EventConfigCanged={1}]", eventSessionID, bResult );
                return bResult;
            }
        }

        /// <summary>
        /// An unknown session is ignored without an error.
        /// </summary>
        public void ResetFirstEventRequest(Guid eventSessionID, E_UCEVENTSTORE_ARG_TYPE eEventType)
        {
            lock ( this._syncroot )
            {
                m_Log.Debug( "ResetFirstEventRequest START [Session={0}]", eventSessionID );
                lock ( ((ICollection)m_EventParameters).SyncRoot )
                {
                    if ( m_EventParameters.ContainsKey( eventSessionID ) )
                    {
                        m_Log.Debug( "ResetFirstEventRequest/ResetFirstTime({1}) [Session={0}]", eventSessionID, eEventType.ToString() );
                        m_EventParameters[ eventSessionID ].ResetFirstTime( eEventType );
                    }
                }
                m_Log.Debug( "ResetFirstEventRequest END [Session={0}]", eventSessionID );
            }
        }

        /// <summary>
        /// Returns false both for an unknown session and for one whose challenge has not been
        /// delivered yet.
        /// </summary>
        public bool IsInitialChallengeRequestAlreadyDelivered(Guid eventSessionID)
        {
            lock ( this._syncroot )
            {
                m_Log.Debug( "IsInitialChallengeRequestAlreadyDelivered [Session={0}]", eventSessionID );
                bool bDelivered = false;
                lock ( ((ICollection)m_EventParameters).SyncRoot )
                {
                    if ( m_EventParameters.ContainsKey( eventSessionID ) )
                    {
                        m_Log.Debug( "InitRequestChallengeDelivered/InitRequestChallengeDelivered [Session={0}]", eventSessionID );
                        bDelivered = m_EventParameters[ eventSessionID ].InitRequestChallengeDelivered;
                    }
                }
                m_Log.Debug( "IsInitialChallengeRequestAlreadyDelivered END [Session={0}] [Delivered={1}]", eventSessionID, bDelivered );
                return bDelivered;
            }
        }

        /// <summary>
        /// Sets the flag once per session; nothing in this class clears it. An unknown session is
        /// ignored without an error.
        /// </summary>
        public void SetInitialChallengeRequestDelivered(Guid eventSessionID)
        {
            lock ( this._syncroot )
            {
                m_Log.Debug( "SetInitialChallengeRequestDelivered [Session={0}]", eventSessionID );
                lock ( ((ICollection)m_EventParameters).SyncRoot )
                {
                    if ( m_EventParameters.ContainsKey( eventSessionID ) )
                    {
                        m_Log.Debug( "SetInitialChallengeRequestDelivered/SetInitRequestChallengeDelivered [Session={0}]", eventSessionID );
                        m_EventParameters[ eventSessionID ].InitRequestChallengeDelivered = true;
                    }
                }
            }
        }

        /// <summary>
        /// An unknown session gets a new empty list rather than null, so callers such as
        /// HasEventTypesFirstRequest can read Count directly.
        /// </summary>
        public List<E_UCEVENTSTORE_ARG_TYPE> GetEventTypesFirstRequest(Guid eventSessionID)
        {
            lock ( this._syncroot )
            {
                m_Log.Debug( "GetEventTypesFirstRequest START [Session={0}]", eventSessionID );
                lock ( ((ICollection)m_EventParameters).SyncRoot )
                {
                    if ( m_EventParameters.ContainsKey( eventSessionID ) )
                    {
                        return m_EventParameters[ eventSessionID ].GetEventTypesFirstRequest();
                    }
                }
                return new List<E_UCEVENTSTORE_ARG_TYPE>();
            }
        }

        /// <summary>
        /// Returns false for an unknown session as well as for a type the session has not
        /// subscribed to.
        /// </summary>
        public bool ContainsEventType(Guid eventSessionID, E_UCEVENTSTORE_ARG_TYPE eEventType)
        {
            lock ( this._syncroot )
            {
                m_Log.Debug( "ContainsEventType START [Session={0}]", eventSessionID );
                bool bResult = false;
                lock ( ((ICollection)m_EventParameters).SyncRoot )
                {
                    if ( m_EventParameters.ContainsKey( eventSessionID ) )
                    {
                        bResult = m_EventParameters[ eventSessionID ].ContainsEventType( eEventType );
                    }
                }
                m_Log.Debug( "ContainsEventType END [Session={0}] [FoundType={1}]", eventSessionID, bResult );
                return bResult;
            }
        }

        /// <summary>
        /// For a known session, returns the session's own ETagForInit table, so changes made
        /// through it affect the stored parameters. An unknown session gets a new empty Hashtable
        /// that is not stored anywhere.
        /// </summary>
        public Hashtable GetETagForInit(Guid eventSessionID)
        {
            lock ( this._syncroot )
            {
                m_Log.Debug( "ContainsEventType START [Session={0}]", eventSessionID );
                lock ( ((ICollection)m_EventParameters).SyncRoot )
                {
                    if ( m_EventParameters.ContainsKey( eventSessionID ) )
                    {
                        return m_EventParameters[ eventSessionID ].ETagForInit;
                    }
                }
                return new Hashtable();
            }
        }

        /// <summary>
        /// Returns null when there is no queue, when no events are queued, when the ETag does not
        /// match, or when the session has no parameters. Otherwise it writes the new ETag back
        /// through currentSessionETag and returns the queued events, filtered by the session's
        /// subscription.
        /// </summary>
        public List<EventStorageItem> GetEvents(Guid eventSessionID, ref Guid currentSessionETag)
        {
            lock ( this._syncroot )
            {
                m_Log.Debug( "GetEvents START [Session={0}] [ETag={1}]", eventSessionID, currentSessionETag );
                List<EventStorageItem> items;
                lock ( ((ICollection)this.m_EventQueues).SyncRoot )
                {
                    if ( !this.m_EventQueues.ContainsKey( eventSessionID ) )
                    {
                        return null;
                    }
                    EventQueue queue = this.m_EventQueues[ eventSessionID ];
                    items = queue.GetEvents();
                    // An empty queue returns before the ETag swap, so the caller's ETag stays
                    // valid for the next call.
                    if ( items.Count == 0 )
                    {
                        return null;
                    }
                    // The swap happens only after events are known to exist. A caller with a stale
                    // ETag gets null and keeps its old value.
                    Guid changeETag = this.ChangeETag4Event( eventSessionID, currentSessionETag );
                    if ( changeETag == Guid.Empty )
                    {
                        return null;
                    }
                    // The caller must use this new ETag on its next call. The old ETag no longer
                    // matches.
                    currentSessionETag = changeETag;
                }

                ClientEventParameters clientParam = null;
                lock ( ((ICollection)m_EventParameters).SyncRoot )
                {
                    if ( m_EventParameters.ContainsKey( eventSessionID ) )
                    {
                        clientParam = m_EventParameters[ eventSessionID ];
                    }
                }

                // At this point the ETag has already advanced, so a null return here still leaves
                // the caller holding the new ETag.
                if ( clientParam == null )
                {
                    return null;
                }

                // Filters the list in place using the same admission rules as AddEvent. Example: a
                // session subscribed only to ContactChangeEventArgs receives
                // [MyUpdateClientContentEventArgs, TaskChangeEventArgs]. Index 0 is kept by the
                // contact rule. Index 1 is removed, ii drops back to 0 and then advances to 1, and
                // with Count now 1 the loop ends.
                for ( int ii = 0; ii < items.Count; ii++ )
                {
                    EventStorageItem item = items[ ii ];
                    // A session subscribed to EventSummaryResult keeps these five history-related
                    // types whether or not it subscribed to them individually. `continue` skips
                    // the removal below.
                    if ( clientParam.ContainsEventType( E_UCEVENTSTORE_ARG_TYPE.EventSummaryResult ) )
                    {
                        switch ( item.EventArgType )
                        {
                            case E_UCEVENTSTORE_ARG_TYPE.MyContactRightChangeEventArgs:
                            case E_UCEVENTSTORE_ARG_TYPE.JournalChangeEventArgs:
                            case E_UCEVENTSTORE_ARG_TYPE.ConversationEventArgs:
                            case E_UCEVENTSTORE_ARG_TYPE.TaskChangeEventArgs:
                            case E_UCEVENTSTORE_ARG_TYPE.EventSummaryResult:
                                continue;
                        }
                    }
                    // A type the session did not subscribe to is dropped unless the contact rule
                    // below keeps it.
                    if ( clientParam.ContainsEventType( item.EventArgType ) == false )
                    {
                        //man bekommt auch MyUpdateClientContentEventArgs mit über den ContactResult-Event-Typ...
                        if ( clientParam.ContainsEventType( E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs ) )
                        {
                            //wir behalten MyUpdateClientContentEventArgs, die eigentlich zum Contact gehören
                            if ( ( item.EventArgType == E_UCEVENTSTORE_ARG_TYPE.MyUpdateClientContentEventArgs )
                              || ( item.EventArgType == E_UCEVENTSTORE_ARG_TYPE.MyUpdateClientGroupChangeEventArgs ) )
                            {
                                continue;
                            }
                        }
                        items.Remove( item );
                        // Removing the item shifts the later items down by one. Stepping back lets
                        // the next loop iteration look at the item that moved into this slot.
                        ii--;
                    }
                }
                m_Log.Debug( "GetEvents END [Session={0}] [ETag={1}]", eventSessionID, currentSessionETag );
                return items;
            }
        }

        /// <summary>
        /// Adds the event to the queue of every session that accepts it and signals each of those
        /// sessions. It returns true in every case; bResult only feeds the final log line.
        /// </summary>
        public bool AddEvent(object eventObject, EventArgs eventArgument, E_UCEVENTSTORE_ARG_TYPE type)
        {
            lock ( this._syncroot )
            {
                m_Log.Debug( "AddEvent START [Arg={0}] [Type={1}]", eventArgument, type );
                bool bResult = false;
                List<Guid> sessionsWithEvent = new List<Guid>();
                //alle aktiven Sessions auf diesem Server durchsuchen
                lock ( ((ICollection)m_EventQueues).SyncRoot )
                {
                    // Sessions are found through m_EventQueues. A queue whose parameters are
                    // missing is skipped.
                    foreach ( KeyValuePair<Guid, EventQueue> item in m_EventQueues )
                    {
                        // Each session is handled inside its own try block, so an exception for
                        // one session is logged and the remaining sessions are still served.
                        try
                        {
                            //ClientEvent-Parameter zur Session auslesen...
                            ClientEventParameters clientParam = null;
                            lock ( ((ICollection)m_EventParameters).SyncRoot )
                            {
                                if ( m_EventParameters.ContainsKey( item.Key ) )
                                {
                                    clientParam = m_EventParameters[ item.Key ];
                                }
                            }

                            if ( clientParam == null )
                            {
                                continue;
                            }

                            // A session accepts the event in three cases. It subscribed to the
                            // exact type. It subscribed to ContactChangeEventArgs and the type is
                            // one of the two MyUpdateClient types. Or it subscribed to
                            // EventSummaryResult and the type is one of the five history types.
                            bool bAdd = false;
                            //passt dieses Ereignis zur Session...
                            if ( clientParam.ContainsEventType( type ) )
                            {
                                bAdd = true;
                            }
                            else
                            {
                                // This mirrors the contact rule in GetEvents, so events admitted
                                // here survive the filtering done there.
                                if ( clientParam.ContainsEventType( E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs ) )
                                {
                                    if ( ( type == E_UCEVENTSTORE_ARG_TYPE.MyUpdateClientContentEventArgs )
                                      || ( type == E_UCEVENTSTORE_ARG_TYPE.MyUpdateClientGroupChangeEventArgs ) )
                                    {
                                        bAdd = true;
                                    }
                                }
                            }

                            if ( bAdd )
                            {
                                sessionsWithEvent.Add( item.Key );
                                item.Value.Add( eventObject, eventArgument, type );
                                bResult = true;
                                // SignalisierungsEvent setzen
                                ChangeEventSet( item.Key );
                            }
                            else
                            {
                                //Alle Events, die aufgrund einer Historyanfrage eintreffen landen auf das
                                //EventSummaryResult-Ereignis. Es soll diesber nur eintreffen, wenn alle Events einer Gruppe
                                //eingetroffen sind...
                                //Die neuen Events werden zusätzlich an den Client gesendet
                                if ( clientParam.ContainsEventType( E_UCEVENTSTORE_ARG_TYPE.EventSummaryResult ) )
                                {
                                    // Types not listed in this switch are not queued for this
                                    // session.
                                    switch ( type )
                                    {
                                        case E_UCEVENTSTORE_ARG_TYPE.MyContactRightChangeEventArgs:
                                        case E_UCEVENTSTORE_ARG_TYPE.JournalChangeEventArgs:
                                        case E_UCEVENTSTORE_ARG_TYPE.ConversationEventArgs:
                                        case E_UCEVENTSTORE_ARG_TYPE.TaskChangeEventArgs:
                                        case E_UCEVENTSTORE_ARG_TYPE.EventSummaryResult:
                                            sessionsWithEvent.Add( item.Key );
                                            item.Value.Add( eventObject, eventArgument, type );
                                            bResult = true;
                                            ChangeEventSet( item.Key );
                                            break;
                                    }
                                }
                            }
                        }
                        catch ( Exception ex )
                        {
                            m_Log.ErrorException( "Fehler beim Füllen der Event Queue", ex );
                        }
                    }
                }
                m_Log.Debug( "AddEvent END [Arg={0}] [Type={1}] [Added={2}]", eventArgument, type, bResult );
                // Callers cannot use this return value to learn whether any session took the
                // event.
                return true;
            }
        }

        /// <summary>
        /// Returns true only when the session had both parameters and a change event. The presence
        /// of a queue does not affect the result.
        /// </summary>
        public bool RemoveSession(Guid eventSessionID)
        {
            lock ( this._syncroot )
            {
                m_Log.Debug( "RemoveSession START [Session={0}]", eventSessionID );
                bool removed = true;
                lock ( ((ICollection)m_EventQueues).SyncRoot )
                {
                    m_Log.Debug( "RemoveSession [{0}] from ClientEventStorage", eventSessionID );
                    if ( m_EventQueues.ContainsKey( eventSessionID ) )
                    {
                        var que = m_EventQueues[ eventSessionID ];
                        // The queue is cleared and its entry nulled before the key is removed, so
                        // a reference held elsewhere sees the queue empty.
                        if ( que != null )
                        {
                            m_EventQueues[ eventSessionID ].Clear();
                            m_EventQueues[ eventSessionID ] = null;
                        }
                        m_EventQueues.Remove( eventSessionID );
                    }

                    lock ( ((ICollection)m_EventParameters).SyncRoot )
                    {
                        if ( m_EventParameters.ContainsKey( eventSessionID ) )
                        {
                            m_EventParameters[ eventSessionID ] = null;
                            m_EventParameters.Remove( eventSessionID );
                        }
                        else
                        {
                            removed = false;
                        }
                    }

                    // This lock is nested under the queue and parameter locks, and all of them are
                    // held under _syncroot.
                    lock ( ((ICollection)m_ChangeEvents).SyncRoot )
                    {
                        if ( m_ChangeEvents.ContainsKey( eventSessionID ) )
                        {
                            // The event is signalled before it is dropped so that a thread waiting
                            // on it wakes up rather than waiting for a signal that can no longer
                            // come. ChangeEventSet re-enters the locks already held here.
                            ChangeEventSet( eventSessionID );
                            // The ETag entry in m_EventId2ETag is not removed here. GetETag4Event
                            // still returns it until RemoveETagAndEvent or CleanupClient runs.
                            m_ChangeEvents.Remove( eventSessionID );
                        }
                        else
                        {
                            removed = false;
                        }
                    }
                }

                m_Log.Debug( "RemoveSession END [Session={0}] [result={1}]", eventSessionID, removed );

                return removed;
            }
        }

        /// <summary>
        /// A session counts as valid while it has a queue. RemoveETagAndEvent, RemoveSession and
        /// CleanupClient all take the queue away.
        /// </summary>
        public bool IsValidEventSession(Guid eventSessionID)
        {
            lock ( this._syncroot )
            {
                bool bFound = false;

                lock ( ((ICollection)m_EventQueues).SyncRoot )
                {
                    bFound = m_EventQueues.ContainsKey( eventSessionID );
                }

                m_Log.Debug( "IsValidEventSession [Session={0}] [IsValid={1}]", eventSessionID, bFound );
                return bFound;
            }
        }

        /// <summary>
        /// Clears the queues, ETags and parameters of every session, not only those of clientId,
        /// which is used just for the log. It also marks the storage as disconnected.
        /// </summary>
        public void CleanupClient(Guid clientId)
        {
            lock ( this._syncroot )
            {
                // Once this is set, bIsConnected reports false from here on.
                this.m_bIsConnected = false;
                m_Log.Debug( "CleanupClient [{0}]", clientId );
                lock ( ((ICollection)m_EventQueues).SyncRoot )
                {
                    foreach ( KeyValuePair<Guid, EventQueue> item in this.m_EventQueues )
                    {
                        item.Value.Clear();
                    }
                    this.m_EventQueues.Clear();
                    lock ( ((ICollection)m_EventId2ETag).SyncRoot )
                    {
                        this.m_EventId2ETag.Clear();
                    }
                    lock ( ((ICollection)m_EventParameters).SyncRoot )
                    {
                        // Each session's change event is signalled before its parameters are
                        // cleaned up, so waiting readers wake up and find their session gone. The
                        // events themselves stay in m_ChangeEvents.
                        foreach ( KeyValuePair<Guid, ClientEventParameters> item in this.m_EventParameters )
                        {
                            this.ChangeEventSet( item.Key );
                            item.Value.CleanUp();
                        }
                        this.m_EventParameters.Clear();
                    }
                }
            }
        }

        /// <summary>
        /// Returns null when AddChangeEvent has not run for this session or when RemoveSession has
        /// removed the event.
        /// </summary>
        public AutoResetEvent GetChangeEvent(Guid eventSessionID)
        {
            lock ( this._syncroot )
            {
                lock ( ((ICollection)m_ChangeEvents).SyncRoot )
                {
                    if ( m_ChangeEvents.ContainsKey( eventSessionID ) )
                    {
                        AutoResetEvent theChangeEvent = this.m_ChangeEvents[ eventSessionID ];
                        return theChangeEvent;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Creating the event is idempotent, so a second call keeps the existing event and its
        /// current signal state.
        /// </summary>
        public void AddChangeEvent(Guid eventSessionID)
        {
            lock ( this._syncroot )
            {
                lock ( ((ICollection)m_ChangeEvents).SyncRoot )
                {
                    if ( !m_ChangeEvents.ContainsKey( eventSessionID ) )
                    {
                        m_ChangeEvents.Add( eventSessionID, new AutoResetEvent( false ) );
                    }
                }
            }
        }

        /// <summary>
        /// AutoResetEvent.Set releases one waiting thread and then resets. If no thread is waiting,
        /// the event stays signalled until the next wait, so a signal sent before the reader waits
        /// is not lost. An unknown session is ignored.
        /// </summary>
        public void ChangeEventSet(Guid eventSessionID)
        {
            lock ( this._syncroot )
            {
                lock ( ((ICollection)m_ChangeEvents).SyncRoot )
                {
                    AutoResetEvent theChangeEvent = this.GetChangeEvent( eventSessionID );
                    if ( theChangeEvent != null )
                    {
                        theChangeEvent.Set();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the live dictionary rather than a copy. The locks are held only while the
        /// reference is returned, so a caller that reads or changes it later does so outside this
        /// class's locks.
        /// </summary>
        internal Dictionary<Guid, Guid> GetEventId2ETag()
        {
            lock ( this._syncroot )
            {
                lock ( ((ICollection)m_EventId2ETag).SyncRoot )
                {
                    return m_EventId2ETag;
                }
            }
        }

        /// <summary>
        /// Returns the live queue dictionary; the locks cover only the return itself.
        /// </summary>
        internal Dictionary<Guid, EventQueue> GetEventQueues()
        {
            lock ( this._syncroot )
            {
                lock ( ((ICollection)m_EventQueues).SyncRoot )
                {
                    return m_EventQueues;
                }
            }
        }

        /// <summary>
        /// Returns the live parameter dictionary; the locks cover only the return itself.
        /// </summary>
        internal Dictionary<Guid, ClientEventParameters> GetClientEventParameters()
        {
            lock ( this._syncroot )
            {
                lock ( ((ICollection)m_EventParameters).SyncRoot )
                {
                    return m_EventParameters;
                }
            }
        }
    }
}
