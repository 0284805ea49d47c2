using System;
using System.Collections.Generic;

namespace RennoTro.Eventing
{
    /// <summary>
    /// One event session of a connection: the event types it asked for, the queue of its events
    /// and its lifetime. A session that is not used within its lifetime is removed.
    /// </summary>
    public class ClientEventSession : IDisposable
    {
        private readonly object _syncRoot = new object();
        private readonly int m_nDefaultSessionLifeTimeSec;
        private readonly DateTime m_dtCreation = DateTime.UtcNow;
        private DateTime m_dtSessionLifeTime;
        private readonly ClientEventParameters m_EventParameters;
        private readonly EventQueue m_EventQueue;

        public Guid eventSessionID { get; } = Guid.NewGuid();

        internal ClientEventSession(int nDefaultSessionLifeTimeSec)
        {
            m_nDefaultSessionLifeTimeSec = nDefaultSessionLifeTimeSec > 0 ? nDefaultSessionLifeTimeSec : Common.iDefaultClientEventSessionTimeoutSec;
            m_EventParameters = new ClientEventParameters(eventSessionID);
            m_EventQueue = new EventQueue(eventSessionID);
            UpdateSessionLifeTime(0);
        }

        /// <param name="iSessionLifeTimeSec">0 takes the session's default lifetime</param>
        public void UpdateSessionLifeTime(int iSessionLifeTimeSec)
        {
            lock (_syncRoot)
                m_dtSessionLifeTime = DateTime.UtcNow.AddSeconds(iSessionLifeTimeSec > 0 ? iSessionLifeTimeSec : m_nDefaultSessionLifeTimeSec);
        }

        /// <returns>true when the lifetime has run out</returns>
        internal bool CheckObjectDestroy()
        {
            lock (_syncRoot)
                return m_dtSessionLifeTime < DateTime.UtcNow;
        }

        /// <summary>Queues the event when the session asked for its type.</summary>
        internal bool AddEvent(object eventObject, EventArgs eventArgument, E_UCEVENTSTORE_ARG_TYPE type)
        {
            if (!m_EventParameters.ContainsEventType(type))
                return false;
            return m_EventQueue.Add(eventObject, eventArgument, type);
        }

        public string GetCurrentEventParameters() => m_EventParameters.ToString();

        public DateTime GetCreationTimestamp() => m_dtCreation;

        public DateTime GetCurrentSessionLifeTime()
        {
            lock (_syncRoot)
                return m_dtSessionLifeTime;
        }

        public Guid GetCurrentETag() => m_EventQueue.GetCurrentETag();

        internal List<EventStorageItem> GetEventQueueOverview() => m_EventQueue.GetOverview();

        public void Dispose()
        {
            m_EventQueue.Dispose();
            m_EventParameters.Dispose();
        }
    }
}
