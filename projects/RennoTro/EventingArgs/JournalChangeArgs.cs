/*
 * Event argument for a journal change, carrying the event type, the affected journal entry and a
 * reason value. The internal constructor fixes all of them except Reason, which has a setter.
 */
using System;
using RennoTro.Model;

namespace RennoTro.EventingArgs
{
    public class JournalChangeArgs : EventArgs
    {
        private readonly NetDatabaseJournal m_journalEntry;
        private JournalEventType m_eventTyp;
        private long m_nFlags;
        private OptionalParameters m_optionalParameters = new OptionalParameters();

        public JournalEventType EventType
        {
            get
            {
                return m_eventTyp;
            }
        }       

        public NetDatabaseJournal JournalEntry
        {
            get
            {
                return m_journalEntry;
            }
        }

        /// <summary>
        /// Reason is a view over the long m_nFlags. Reading casts to JournalEventReason, and
        /// writing goes through int before widening back to long.
        /// </summary>
        public JournalEventReason Reason
        {
            get
            {
                return (JournalEventReason)m_nFlags;
            }
            set
            {
                m_nFlags = (int)value;
            }
        }


        internal JournalChangeArgs(JournalEventType flags, NetDatabaseJournal journalEntry, long journalEventReason, OptionalParameters optionalParameters)
        {
            // The flags parameter supplies EventType, while the separate journalEventReason number
            // becomes Reason.
            m_eventTyp = flags;
            m_journalEntry = journalEntry;
            m_nFlags = journalEventReason;
            m_optionalParameters = optionalParameters;
        }

    }
}
