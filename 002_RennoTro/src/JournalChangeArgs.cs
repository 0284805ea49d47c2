/*
 * Event data that carries a journal entry, its event type and a reason; handlers can read all
 * three and overwrite the reason.
 */
using System;

using RennoTro.Model;

namespace RennoTro
{
    public class JournalChangeArgs : EventArgs
    {
        #region private member
        private readonly NetDatabaseJournal m_journalEntry;
        private JournalEventType m_eventTyp;
        private JournalEventReason m_journalEventReason;

        #endregion

        #region public getter
        public JournalEventType EventType
        {
            get { return m_eventTyp; }
        }

        public NetDatabaseJournal JournalEntry
        {
            get { return m_journalEntry; }
        }


        public JournalEventReason Reason
        { 
            get { return m_journalEventReason; }
            // Settable, so a handler can change the reason that later handlers and the raiser see
            // on the same args object.
            set { m_journalEventReason = value; }
        }

        private OptionalParameters m_optionalParameters = new OptionalParameters();

        #endregion

        //----------------------------------------------------------------------------------------------------

        #region constructor
        internal JournalChangeArgs(JournalEventType flags, NetDatabaseJournal journalEntry, Int64 journalEventReason, OptionalParameters optionalParameters)
         {
            m_eventTyp = flags;
            m_journalEntry = journalEntry;
            // Converting from Int64 through int keeps only the low 32 bits in the default
            // unchecked context; for example, 3 becomes the enum member with value 3.
            m_journalEventReason = (JournalEventReason)(int)journalEventReason;
            m_optionalParameters = optionalParameters;
         }
        #endregion constructor

    }
}
