/*
 * Keeps, for each client connection, a set of event sessions, and for each session a set of
 * requested event types, each with a flag. ClientEventParameters maps each requested type to a
 * boolean. New types start true, ResetFirstTime turns one false, and UpdateEventTypes replaces the
 * set with a caller's list while keeping or raising the flags of types that stay.
 * ClientEventStorage maps session ids to ClientEventSession objects and passes AddEvent on to each
 * live session. It retires idle sessions in two steps: CheckObjectDestroy moves them from the live
 * map into a pending map, and DisposeUnusedSessions later disposes them outside any lock. A cached
 * boolean mirrors whether the live map is non-empty, so AddEvent and CheckObjectDestroy can return
 * early without locking.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NLog;
using RennoTro.EventingArgs;
using RennoTro.Model;

namespace RennoTro.Eventing
{
    /// <summary>
    /// ClientEventParameters holds the event types requested by a client session
    ///   and whether a first time request is pending for each of them
    /// </summary>
    internal class ClientEventParameters : IDisposable
    {
        #region Fields
        /// <summary>
        /// Logger
        /// </summary>
        static Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Only used to tag debug log lines and ToString output with the owning session.
        /// </summary>
        private Guid m_EventingSessionId = Guid.Empty;

        /// <summary>
        /// Guards m_EventTypes, and every method that reads or changes the dictionary takes it.
        /// GetEventTypesFirstRequest gets its data through GetEventTypes instead of locking itself.
        /// </summary>
        private readonly object _syncRoot = new object();

        /// <summary>
        /// Key is an event type, and a true value marks a type whose first-time request is pending,
        /// as returned by GetEventTypesFirstRequest. It is created empty in the constructor and set
        /// to null by Dispose.
        /// </summary>
        private volatile Dictionary<E_UCEVENTSTORE_ARG_TYPE, bool> m_EventTypes = null;
        #endregion Fields


        #region Methodes
        public void Dispose()
        {
            lock (_syncRoot)
            {
                // A second Dispose finds the field already null and does nothing.
                if (m_EventTypes != null)
                {
                    m_EventTypes.Clear();
                    m_EventTypes = null;
                }
            }
        }

        /// <summary>
        /// get a set of defined events
        /// </summary>
        /// <returns></returns>
        public Dictionary<E_UCEVENTSTORE_ARG_TYPE, bool> GetEventTypes(bool bOnlyFirstTimeRequests = false)
        {
            // Builds a fresh dictionary, so callers can enumerate or change the result after the
            // lock is released without touching the stored one.
            Dictionary<E_UCEVENTSTORE_ARG_TYPE, bool> AllEvents = new Dictionary<E_UCEVENTSTORE_ARG_TYPE, bool>();
            lock (_syncRoot)
            {
                foreach (KeyValuePair<E_UCEVENTSTORE_ARG_TYPE, bool> entry in m_EventTypes)
                {
                    // With bOnlyFirstTimeRequests false every entry is copied, and with true only
                    // entries whose flag is true. Example: stored {A:true, B:false} gives {A:true}
                    // when filtering and both entries when not.
                    if (!bOnlyFirstTimeRequests || entry.Value)
                    {
                        AllEvents.Add(entry.Key, entry.Value);
                    }
                }
            }
            return AllEvents;
        }

        public List<E_UCEVENTSTORE_ARG_TYPE> GetEventTypesFirstRequest()
        {
            // Takes the filtered copy first, so the list is built outside the lock from a
            // snapshot, and the stored flags may change afterwards.
            Dictionary<E_UCEVENTSTORE_ARG_TYPE, bool> firstTimeRequests = GetEventTypes(true);
            List<E_UCEVENTSTORE_ARG_TYPE> firstTimeRequestsList = new List<E_UCEVENTSTORE_ARG_TYPE>();
            foreach (var entry in firstTimeRequests)
            {
                firstTimeRequestsList.Add(entry.Key);
            }
            return firstTimeRequestsList;
        }

        public bool ContainsEventType(E_UCEVENTSTORE_ARG_TYPE eEventType)
        {
            bool blnRet = false;
            lock (_syncRoot)
            {
                blnRet = m_EventTypes.ContainsKey(eEventType);
            }
            return blnRet;
        }

        /// <summary>
        /// update the set with a new List and keep the values stored for the softkey when NOT inside the List
        /// </summary>
        /// <param name="eTypeNames"></param>
        /// <param name="bForceFirstTimeRequest">request all events like first request - used for softkeys event</param>
        /// <returns>Summary of changes: false - no changes, true - something changed</returns>
        public bool UpdateEventTypes(List<E_UCEVENTSTORE_ARG_TYPE> eTypeNames, bool bForceFirstTimeRequest)
        {
            bool AddedAnEventType = false;
            bool ChangeSummary = false;
            // make List unique
            List<E_UCEVENTSTORE_ARG_TYPE> eTypeNamesDistinct = eTypeNames.Distinct().ToList();
            // Snapshot of the types whose flag is true, taken before this method's lock, so it
            // reflects the state at entry. The Distinct call above collapses duplicates so each
            // type is handled once, and a null eTypeNames throws there before anything is changed.
            List<E_UCEVENTSTORE_ARG_TYPE> firstTimeRequestsList = GetEventTypesFirstRequest();
            lock (_syncRoot)
            {
                foreach (E_UCEVENTSTORE_ARG_TYPE transferType in eTypeNamesDistinct)
                {
                    // A type not yet stored is added with flag true and counts as a change through
                    // AddedAnEventType.
                    if (!m_EventTypes.ContainsKey(transferType))
                    {
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("[Session={0}] UpdateEventTypes ADD [Type={1}]", m_EventingSessionId, transferType);
                        }
                        m_EventTypes.Add(transferType, true);
                        AddedAnEventType = true;
                    }
                    else
                    {
                        // only change status for previously unknown event types in firstTimeRequestsList or a softkeys event occured (force)
                        if (firstTimeRequestsList.Contains(transferType))
                        {
                            // A type in the entry snapshot was true at that moment, so this branch
                            // only fires if another thread cleared its flag, for example through
                            // ResetFirstTime, between the snapshot and the lock.
                            if (!m_EventTypes[transferType])
                            {
                                if (m_Log.IsDebugEnabled)
                                {
                                    m_Log.Debug("[Session={0}] UpdateEventTypes FirstTime [Type={1}]", m_EventingSessionId, transferType);
                                }
                                m_EventTypes[transferType] = true;
                                ChangeSummary = true;
                            }
                        }
                        else if (bForceFirstTimeRequest && !m_EventTypes[transferType])
                        {
                            // Reached when the type was not pending at entry but the caller forces
                            // a first-time request, so a stored false flag is raised to true.
                            // Example: stored {A:false, B:true} with list [A, C]: without force A
                            // stays false, and with force A becomes true.
                            if (m_Log.IsDebugEnabled)
                            {
                                m_Log.Debug("[Session={0}] UpdateEventTypes FirstTime [Type={1}]", m_EventingSessionId, transferType);
                            }
                            m_EventTypes[transferType] = true;
                            ChangeSummary = true;
                        }
                    }
                }
                // remove entries

                // check which temporary types can be removed
                List<E_UCEVENTSTORE_ARG_TYPE> removeTypes = new List<E_UCEVENTSTORE_ARG_TYPE>();
                // Keys are collected first because a Dictionary cannot be changed while it is
                // being enumerated.
                foreach (KeyValuePair<E_UCEVENTSTORE_ARG_TYPE, bool> entry in m_EventTypes)
                {
                    // Any stored type missing from the new list is dropped, so afterwards the keys
                    // equal the distinct input list. Continuing the example, B is removed, C is
                    // added and the method returns true.
                    if (!eTypeNamesDistinct.Contains(entry.Key))
                    {
                        removeTypes.Add(entry.Key);
                    }
                }
                // and remove them
                foreach (E_UCEVENTSTORE_ARG_TYPE removeValue in removeTypes)
                {
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("[Session={0}] UpdateEventTypes REMOVE [Type={1}]", m_EventingSessionId, removeValue);
                    }
                    m_EventTypes.Remove(removeValue);
                    ChangeSummary = true;
                }
            }
            // Non-short-circuit OR of the two flags. It is true when any type was added, raised or
            // removed, and false when the list matched the stored keys and no flag was raised.
            return ChangeSummary | AddedAnEventType;
        }

        /// <summary>
        /// reset the values for a specific event - that will lead to one post event with the next service request
        /// </summary>
        /// <param name="eEventType"></param>
        public bool ResetFirstTime(E_UCEVENTSTORE_ARG_TYPE eEventType)
        {
            lock (_syncRoot)
            {
                // An unknown type is left alone and reported with false. A known type's flag is
                // cleared, so it drops out of GetEventTypesFirstRequest until UpdateEventTypes
                // raises it again.
                if (m_EventTypes.ContainsKey(eEventType))
                {
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("[Session={0}] ResetFirstTime({1})", m_EventingSessionId, eEventType.ToString());
                    }
                    m_EventTypes[eEventType] = false;
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public override string ToString()
        {
            string DebugValues = string.Empty;
            lock (_syncRoot)
            {
                foreach (KeyValuePair<E_UCEVENTSTORE_ARG_TYPE, bool> transferType in m_EventTypes)
                {
                    // Adds a comma before every entry except the first, giving output such as
                    // X(True),Y(False).
                    if (!string.IsNullOrWhiteSpace(DebugValues))
                        DebugValues += ",";
                    DebugValues += string.Format("{0}({1})", transferType.Key, transferType.Value);
                }
            }
            return string.Format("[Session={0}] [EventTypes={1}]", m_EventingSessionId, DebugValues);
        }
        #endregion Methodes

        #region Constructor

        internal ClientEventParameters(Guid eventingSessionId)
        {
            m_EventingSessionId = eventingSessionId;
            // The dictionary starts empty, so GetEventTypes returns nothing until UpdateEventTypes
            // adds types.
            m_EventTypes = new Dictionary<E_UCEVENTSTORE_ARG_TYPE, bool>();
        }

        #endregion Constructor
    }

    /// <summary>
    /// collection/storage for all available sessions of a connection
    /// </summary>
    public class ClientEventStorage : IDisposable
    {
        #region Fields
        /// <summary>
        /// Logger
        /// </summary>
        static Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Cached copy of m_EventSessions.Count &gt; 0. It is refreshed by
        /// UpdateHasEventSessionFlag after each change to the live map and read without a lock by
        /// GetHasEventSession.
        /// </summary>
        private bool m_bHasValidEventSessions = false;

        /// <summary>the choices of event queues are in this dictionary</summary>
        /// <remarks>key is the event queue id</remarks>
        private volatile Dictionary<Guid, ClientEventSession> m_EventSessions = new Dictionary<Guid, ClientEventSession>();
        /// <summary>
        /// Sessions that CheckObjectDestroy found expired and took out of m_EventSessions but has
        /// not disposed. DisposeUnusedSessions empties this map and disposes them. It is locked
        /// through its own SyncRoot, nested inside the m_EventSessions lock only in
        /// CheckObjectDestroy.
        /// </summary>
        private volatile Dictionary<Guid, ClientEventSession> m_Sessions2Destroy = new Dictionary<Guid, ClientEventSession>();
        /// <summary>
        /// Appended to log lines to tell which client the storage belongs to.
        /// </summary>
        private string m_sClientLogIdentifier = string.Empty;
        #endregion Fields

        #region Methodes
        internal ClientEventStorage(string sClientLogIdentifier)
        {
            m_sClientLogIdentifier = sClientLogIdentifier;
        }
        /// <summary>
        /// Disposes parked sessions first, before this method takes the live-map lock, so the
        /// pending map's lock is never held while waiting for the live one. It then disposes the
        /// live sessions and resets the cached flag to false.
        /// </summary>
        public void Dispose()
        {
            // dispose buffer
            DisposeUnusedSessions();
            // dispose sessions
            lock (((ICollection)m_EventSessions).SyncRoot)
            {
                foreach (var item in m_EventSessions)
                {
                    item.Value.Dispose();
                }
                m_EventSessions.Clear();
                UpdateHasEventSessionFlag();
            }
        }

        private void UpdateHasEventSessionFlag()
        {
            // Every caller already holds this same lock, and Monitor is reentrant on the owning
            // thread, so taking it again here does not block.
            lock (((ICollection)m_EventSessions).SyncRoot)
            {
                if (m_Log.IsDebugEnabled)
                {
                    m_Log.Debug("ClientEventSession [ActiveSessionCount={0}] {1}", m_EventSessions.Count, m_sClientLogIdentifier);
                }
                m_bHasValidEventSessions = (m_EventSessions.Count > 0);
            }
        }

        /// <summary>
        /// Returns a reference to the connection's event queue which
        ///   has the given id.
        /// </summary>
        public ClientEventSession GetEventSession(Guid eventSessionID, int iSessionLifeTimeSec = 0)
        {
            ClientEventSession eventSession = null;
            lock (((ICollection)m_EventSessions).SyncRoot)
            {
                // An unknown id returns null. A hit also has its lifetime updated with
                // iSessionLifeTimeSec, which is 0 when the caller omits it.
                if (m_EventSessions.ContainsKey(eventSessionID))
                {
                    eventSession = m_EventSessions[eventSessionID];
                    eventSession.UpdateSessionLifeTime(iSessionLifeTimeSec);
                }

                UpdateHasEventSessionFlag();
            }
            return eventSession;
        }

        public ClientEventSession CreateEventSession(int nDefaultSessionLifeTimeSec)
        {
            lock (((ICollection)m_EventSessions).SyncRoot)
            {
                // The session supplies its own id, and Dictionary.Add throws if that id were
                // already present.
                var eventSession = new ClientEventSession(nDefaultSessionLifeTimeSec);
                m_EventSessions.Add(eventSession.eventSessionID, eventSession);
                if (m_Log.IsInfoEnabled)
                {
                    m_Log.Info("ClientEventSession created [Session={0}] {1}", eventSession.eventSessionID, m_sClientLogIdentifier);
                }

                UpdateHasEventSessionFlag();

                return eventSession;
            }
        }

        /// <summary>
        /// Removes the event queue which has the given id.
        /// </summary>
        /// <returns>true if the queue existed, false if it didn't</returns>
        public bool RemoveEventSession(Guid eventSessionID)
        {
            ClientEventSession eventSessionToDestroy = null;
            lock (((ICollection)m_EventSessions).SyncRoot)
            {
                if (m_EventSessions.ContainsKey(eventSessionID))
                {
                    eventSessionToDestroy = m_EventSessions[eventSessionID];
                    m_EventSessions.Remove(eventSessionID);
                    if (m_Log.IsInfoEnabled)
                    {
                        m_Log.Info("ClientEventSession removed [Session={0}] {1}", eventSessionID, m_sClientLogIdentifier);
                    }
                }
                UpdateHasEventSessionFlag();
            }

            // outside of the lock, the flow will continue after the return implicitly
            if(eventSessionToDestroy != null)
            {
                // Dispose runs after the lock is released, so other threads can use the storage
                // while the removed session is torn down.
                eventSessionToDestroy.Dispose();
                return true;
            }
            else
            {
                return false;
            }
        }

        public bool GetHasEventSession()
        {
            return m_bHasValidEventSessions;
        }

        /// <summary>
        /// check EventSession lifetime
        ///    remove the event queues without activity
        /// </summary>
        /// <returns>true when no event session is left</returns>
        internal bool CheckObjectDestroy()
        {
            // Fast path on the cached flag without taking the lock: an empty storage reports true
            // at once.
            if (!GetHasEventSession())
            {
                return true;
            }

            lock (((ICollection)m_EventSessions).SyncRoot)
            {
                List<Guid> sessionsToRemove = new List<Guid>();
                foreach (var eventSessionEntry in m_EventSessions)
                {
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("CheckObjectDestroy/EventSession [{0}]", eventSessionEntry.Key);
                    }
                    // A session that reports expiry is listed for removal and parked in
                    // m_Sessions2Destroy, and its disposal is left to DisposeUnusedSessions. The
                    // ContainsKey check keeps a repeated pass from adding the same id twice.
                    if (eventSessionEntry.Value.CheckObjectDestroy())
                    {
                        sessionsToRemove.Add(eventSessionEntry.Key);
                        lock(((ICollection)m_Sessions2Destroy).SyncRoot)
                        {
                            if (!m_Sessions2Destroy.ContainsKey(eventSessionEntry.Key))
                                m_Sessions2Destroy.Add(eventSessionEntry.Key, eventSessionEntry.Value);
                        }
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("ClientEventSession [Session={0}] added to disposing list {1}", eventSessionEntry.Key.ToString(), m_sClientLogIdentifier);
                        }
                    }
                }
                if (m_Log.IsDebugEnabled){
                    m_Log.Debug("CheckObjectDestroy/EventSession finished for {0} sessions", m_EventSessions.Count);
                }
                
                // remove iteratively and log
                foreach(var toRemove in sessionsToRemove)
                {
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("Remove/EventSession [{0}]", toRemove);
                    }
                    // Removal happens after the enumeration ends, since the dictionary cannot
                    // change during foreach.
                    m_EventSessions.Remove(toRemove);
                }
                UpdateHasEventSessionFlag();
            }

            // Reads the flag refreshed just above, so true means the last live session is gone.
            return (!GetHasEventSession());
        }

        internal void DisposeUnusedSessions()
        {
            // Copies the parked sessions and clears the map under its lock, then disposes the
            // copies without holding any lock. A session parked after the copy is kept for the
            // next call.
            List<ClientEventSession> Sessions2DestroyCopy = new List<ClientEventSession>();
            lock(((ICollection)m_Sessions2Destroy).SyncRoot)
            {
                foreach(var item in m_Sessions2Destroy)
                {
                    Sessions2DestroyCopy.Add(item.Value);
                    if (m_Log.IsDebugEnabled)
                    {
                        m_Log.Debug("ClientEventSession [Session={0}] will be destroyed {1}", item.Key.ToString(), m_sClientLogIdentifier);
                    }
                }
                m_Sessions2Destroy.Clear();
            }
            // dispose elements in the List outside of the lock-block
            foreach(var item in Sessions2DestroyCopy)
            {
                if (m_Log.IsInfoEnabled)
                {
                    m_Log.Info("ClientEventSession [Session={0}] will be disposed {1}", item.eventSessionID, m_sClientLogIdentifier);
                }
                item.Dispose();
            }
        }

        /// <summary>inject an event to all event queues</summary>
        /// <param name="eventObject">object which invoked this event</param>
        /// <param name="eventArgument">arguments of the event</param>
        /// <param name="type">type of eventArgument</param>
        public bool AddEvent(object eventObject, EventArgs eventArgument, E_UCEVENTSTORE_ARG_TYPE type)
        {
            if (!GetHasEventSession())
            {
                return false;
            }

            // HasAdded keeps the result of the last session's AddEvent and feeds only the debug
            // log. The method returns true whenever the cached flag showed at least one session.
            bool HasAdded = false;
            // Enumerates m_EventSessions under its lock, so sessions cannot be added or removed
            // during the enumeration.
            lock (((ICollection)m_EventSessions).SyncRoot)
            {
                foreach (Guid eventQueueKey in m_EventSessions.Keys)
                {
                    ClientEventSession SimpleSession = null;
                    if (m_EventSessions.TryGetValue(eventQueueKey, out SimpleSession))
                    {
                        HasAdded = SimpleSession.AddEvent(eventObject, eventArgument, type);
                        if (m_Log.IsDebugEnabled)
                        {
                            m_Log.Debug("AddEvent [Session={0}] [Arg={1}] [Type={2}] [Added={3}] {4}",
                                eventQueueKey, eventArgument, type, HasAdded, m_sClientLogIdentifier);
                        }
                    }
                }
            }
            return true;
        }

        internal void GetAnalyseEventSessions(System.Data.DataTable dtItems, string clientID)
        {
            // overview EventSessions
            foreach (var entry in m_EventSessions)
            {
                // Each session becomes one row: id, clientID, creation time, current lifetime,
                // ETag and parameter text, so dtItems must have six matching columns.
                Guid eventSessionID = entry.Key;
                ClientEventSession eventSession = entry.Value;
                string parameters = eventSession.GetCurrentEventParameters();
                dtItems.Rows.Add(new Object[] { eventSessionID, clientID, eventSession.GetCreationTimestamp().ToString("yyyy/MM/ddTHH:mm:ss"),
                    eventSession.GetCurrentSessionLifeTime().ToString("yyyy/MM/ddTHH:mm:ss"), eventSession.GetCurrentETag(), parameters });
            }
        }

        internal void GetAnalyseEventQueues(System.Data.DataTable dtLastUse)
        {
            // overview EventSessions
            foreach (var entry in m_EventSessions)
            {
                string eventSessionID = entry.Key.ToString();
                List<EventStorageItem> events = entry.Value.GetEventQueueOverview();
                if (events != null)
                {
                    foreach (EventStorageItem storageItem in events)
                    {
                        string stamp = storageItem.dateEventTime.ToString("yyyy/MM/ddTHH:mm:ss.ffffZ");
                        string name = storageItem.EventArgType.ToString();
                        string filteroption = "";
                        string info = "";
                        // Contact changes fill the extra columns: the new contact's id becomes the
                        // filter value, and the presence states are written as new->old.
                        if (storageItem.EventArgType == E_UCEVENTSTORE_ARG_TYPE.ContactChangeEventArgs)
                        {
                            ContactChangeArgs4Store csArgs = (ContactChangeArgs4Store)(object)storageItem.EventArgument;
                            filteroption = ((Contact)csArgs.newValue).sContactId;
                            info = string.Format("{0}->{1}", ((Contact)csArgs.newValue).lPresenceState, ((Contact)csArgs.oldValue).lPresenceState);
                        }
                        // Five values per row: timestamp, session id, type name, filter value and
                        // info, matching dtLastUse's columns in that order.
                        dtLastUse.Rows.Add(new Object[] { stamp, eventSessionID, name, filteroption, info });
                    }
                }
            }
        }
        #endregion Methodes
    }
}
