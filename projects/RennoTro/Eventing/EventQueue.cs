/*
 * Buffers events per session and hands them out in batches tagged with an ETag. EventQueue keeps a
 * current queue and the queue it last handed out, each with its own Guid tag. A request with the
 * current tag returns the current items and rotates them into the old slot under a new tag. A
 * repeat of the previous tag returns the old batch again, and any other tag returns null.
 * EventStorageItem wraps one event with a UTC timestamp and a fresh id, and FilterEvents is a
 * duplicate-free list of enum values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using NLog;

namespace RennoTro.Eventing
{
    /// <summary>
    /// Set behaviour over a list: Add ignores a value already present, so each value appears at
    /// most once.
    /// </summary>
    public class FilterEvents<T> : ICollection<T>
        where T : struct, IConvertible
    {
        internal FilterEvents()
        {
        }

        public void SetAllEvents()
        {
            // Enum.GetValues throws ArgumentException if T is not an enum, which the struct and
            // IConvertible constraints do not rule out. Add skips values already present, so
            // calling this twice changes nothing.
            foreach (T Event in Enum.GetValues(typeof(T)))
            {
                Add(Event);
            }
        }

        public void RemoveAllEvents()
        {
            Clear();
        }

        // This collection is implemented using a List<T>, which already
        // has an enumerator
        public IEnumerator<T> GetEnumerator()
        {
            return m_eventList.GetEnumerator();
        }

        // Non-generic enumerators are needed for compatibility too
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Add(T item)
        {
            if (!m_eventList.Contains(item))
            {
                m_eventList.Add(item);
            }
        }

        public void Clear()
        {

            m_eventList.Clear();

        }

        public bool Contains(T item)
        {
            return m_eventList.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            m_eventList.CopyTo(array, arrayIndex);
        }

        public bool Remove(T item)
        {
            bool ret = false;
            // An absent value returns false and leaves the list unchanged.
            if (m_eventList.Contains(item))
            {
                Enum.GetNames(typeof(T));
                ret = m_eventList.Remove(item);
            }
            return ret;
        }

        public int Count
        {
            get
            {
                return m_eventList.Count;
            }
        }

        public bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        // Actual collection
        private readonly List<T> m_eventList = new List<T>();
    }

    internal class EventQueue : IDisposable
    {
        #region Fields
        /// <summary>
        /// Logger
        /// </summary>
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        private Guid m_EventingSessionId = Guid.Empty;

        private readonly object _syncroot = new object();

        /// <summary>
        /// Events gathered since the last rotation, paired with m_CurrentETag, which a client must
        /// send back to fetch them.
        /// </summary>
        private volatile Queue<EventStorageItem> m_CurrentEventItems = null;
        private Guid m_CurrentETag = System.Guid.NewGuid();

        /// <summary>
        /// The batch handed out by the last rotation, kept so a client repeating m_OldETag gets the
        /// same items again. Both tags start as fresh random Guids.
        /// </summary>
        private volatile Queue<EventStorageItem> m_OldEventItems = null;
        private Guid m_OldETag = System.Guid.NewGuid();
        #endregion

        #region Initialize
        public EventQueue(Guid eventingSessionId)
        {
            m_EventingSessionId = eventingSessionId;
            m_CurrentEventItems = new Queue<EventStorageItem>();
            m_OldEventItems = new Queue<EventStorageItem>();
        }
        
        /// <summary>
        /// Empties both queues but keeps the tags, so a later GetEvents with either tag returns an
        /// empty list.
        /// </summary>
        public void Dispose()
        {
            lock (_syncroot)
            {
                m_CurrentEventItems.Clear();
                m_OldEventItems.Clear();
            }
        }

        public Guid GetCurrentETag()
        {
            lock (_syncroot)
            {
                return m_CurrentETag;
            }
        }

        public bool GetIsValidETag(Guid eTag)
        {
            lock (_syncroot)
            {
                if (m_CurrentETag == eTag)
                    return true;
                // A tag is valid for the current batch and for exactly one batch back.
                if(m_OldETag == eTag)
                    return true;
            }
            return false;
        }
        #endregion

        #region Methodes
        public bool Add(object eventObject, EventArgs eventArgsIN, E_UCEVENTSTORE_ARG_TYPE eventType)
        {
            // The item, and with it its timestamp, is created before the lock is taken.
            EventStorageItem StorageItem = new EventStorageItem(eventObject, eventArgsIN, eventType);
            lock (_syncroot)
            {
                m_CurrentEventItems.Enqueue(StorageItem);
            }
            if (m_Log.IsTraceEnabled)
            {
                m_Log.Trace("[Session:{0}] [{1}]", m_EventingSessionId.ToString(), StorageItem.ToString());
            }
            return true;
        }
        public bool GetHasEvents(Guid requestETag)
        {
            lock (_syncroot)
            {
                // Only the current tag can see pending items, and the old tag reports false even
                // when items are waiting.
                if (requestETag != m_CurrentETag)
                {
                    return false;
                }
                return (m_CurrentEventItems.Count > 0);
            }
        }
        public List<EventStorageItem> GetEvents(Guid requestETag, ref Guid responseETag)
        {
            lock (_syncroot)
            {
                // Example: current tag T1 holds e1 and e2. A request with T1 returns [e1,e2],
                // moves that queue to the old slot under T1, and sets current to T2 with an empty
                // queue. A retry with T1 returns [e1,e2] again with responseETag T2. After a T2
                // request rotates again, T1 is unknown and gets null.
                if (requestETag == m_CurrentETag)
                {
                    List<EventStorageItem> QueueList = null;
                    QueueList = m_CurrentEventItems.ToList();

                    // prepare queue for next thread
                    m_OldEventItems = m_CurrentEventItems;
                    m_OldETag = m_CurrentETag;

                    m_CurrentEventItems = new Queue<EventStorageItem>();
                    m_CurrentETag = System.Guid.NewGuid();
                    responseETag = m_CurrentETag;

                    if (m_Log.IsTraceEnabled)
                    {
                        m_Log.Trace("evSession:{0}, {1} items(current) (ETag={2})",
                            m_EventingSessionId.ToString(), QueueList.Count, responseETag.ToString());
                    }
                    return QueueList;
                }
                else if (requestETag == m_OldETag)
                {
                    List<EventStorageItem> QueueList = m_OldEventItems.ToList();

                    responseETag = m_CurrentETag;

                    if (m_Log.IsTraceEnabled)
                    {
                        m_Log.Trace("evSession:{0}, {1} items(old) (ETag={2})", 
                            m_EventingSessionId.ToString(), QueueList.Count, responseETag.ToString());
                    }
                    return QueueList;
                }
                else
                {
                    // Unknown tag: returns null but still sets responseETag to the current tag.
                    responseETag = m_CurrentETag;
                    return null;
                }
            }
        }
        public List<EventStorageItem> GetEvents()
        {
            List<EventStorageItem> CollectedEvents = new List<EventStorageItem>();

            lock (_syncroot)
            {
                // Drains the current queue without rotating tags, so the old batch and both tags
                // stay as they were.
                while (m_CurrentEventItems.Count > 0)
                {
                    EventStorageItem StorageItem = m_CurrentEventItems.Dequeue();
                    CollectedEvents.Add(StorageItem);
                }
            }

            return CollectedEvents;
        }

        internal void Clear()
        {
            lock (_syncroot)
            {
                // Only the current queue is emptied, and the old batch stays available to its tag.
                m_CurrentEventItems.Clear();
            }
        }

        internal List<EventStorageItem> GetOverview()
        {
            lock (_syncroot)
            {
                return m_CurrentEventItems.ToList();
            }
        }
        #endregion
    }

    public class EventStorageItem
    {
        #region Fields
        private DateTime m_dateEventTime = new DateTime();
        private EventArgs m_EventArgument = null;
        private object m_EventObject = null;
        private E_UCEVENTSTORE_ARG_TYPE m_eventArgType;
        private Guid m_Id = Guid.Empty;
        #endregion

        #region Properties
        public DateTime dateEventTime { get { return m_dateEventTime; } private set { m_dateEventTime = value; } }
        public EventArgs EventArgument { get { return m_EventArgument; } private set { m_EventArgument = value; } }
        public object EventObject { get { return m_EventObject; } private set { m_EventObject = value; } }
        public E_UCEVENTSTORE_ARG_TYPE EventArgType { get { return m_eventArgType; } private set { m_eventArgType = value; } }
        public Guid Id { get { return m_Id; } private set { m_Id = value; } }
        #endregion

        #region Methodes
        #endregion

        #region Initialize
        internal EventStorageItem(object EventObjectIN, EventArgs EventArgumentIN, E_UCEVENTSTORE_ARG_TYPE typeIN)
        {
            // UtcNow, so the literal Z that ToString appends matches the stored time.
            dateEventTime = DateTime.UtcNow;
            Id = Guid.NewGuid();
            EventArgType = typeIN;
            EventArgument = EventArgumentIN;
            EventObject = EventObjectIN;
        }
        #endregion

        public override string ToString()
        {
            string ret = string.Format("evId={0}, evTyp={1}, evArg={2}, evTs={3}",
                Id, EventArgType.ToString(), EventArgument, 
                dateEventTime.ToString("yyyy/MM/ddTHH:mm:ss.ffffZ"));
            return ret;
        }
    }
}
