/*
 * Gives callers a user's journal by passing each request to the journal controller reached through
 * User._Client, and by raising the controller's journal change events again. GetEvents must run
 * before any event arrives: it creates the exclusion filter and then subscribes the private
 * handler, which drops every event type found in FilterEvents. Most request methods return the
 * controller's result unchanged and copy a non-null ErrorInfo into User.LastError, so a success
 * leaves an earlier error in place. Of the request methods, only the two count methods check the
 * user, client and controller for null first.
 */
namespace RennoTro
{
    using Eventing;
    using Model;
    using NLog;
    using System;
    using System.Collections.Generic;
    using RennoTro.EventingArgs;

    public class Journal
    {
        private static Logger m_Log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Event types to suppress. It is null until GetEvents runs, and each GetEvents call
        /// replaces it with a new, empty filter.
        /// </summary>
        private FilterEvents<JournalEventType> m_filterevents;
        public event JournalControllerEvent JournalEntryChanged;
        private readonly User m_User;

        /// <summary>
        /// The user may be null; the guarded methods then log a warning and return without calling
        /// the controller.
        /// </summary>
        internal Journal(User user)
        {
            this.m_User = user;
        }

        public void GetEvents()
        {
            try
            {
                // The filter is created before the handler is subscribed, so the handler never
                // reads a null filter. A repeated call drops any types added to the earlier
                // filter.
                this.m_filterevents = new FilterEvents<JournalEventType>();
                if (this.m_User == null)
                {
                    m_Log.Warn("GetEvents - User is null!");
                }
                else if (this.m_User._Client == null)
                {
                    m_Log.Warn("GetEvents - Client is null!");
                } 
                else if (m_User._Client._JournalController == null)
                {
                    m_Log.Warn("GetEvents - JournalController is null!");
                }
                else
                {
                    // The handler is attached only when the user, client and controller all exist.
                    // Otherwise a warning names the missing link and no journal events will be
                    // forwarded.
                    m_User._Client._JournalController.JournalEntryChanged += new JournalControllerEvent(this._JournalController_JournalChanged);
                }
            }
            catch(Exception e)
            {
                // Any exception is logged with its message and stack trace and is not rethrown, so
                // GetEvents returns normally either way.
                string sString = String.Format("ControllerException: {0} at {1}", e.Message, e.StackTrace);
                m_Log.Error(sString, e);
            }
        }

        private void _JournalController_JournalChanged(object o, JournalChangeArgs e)
        {

            // FilterEvents works as an exclusion list: an event whose type is in it is dropped,
            // and every other event goes to JournalEntryChanged with the original sender and
            // arguments.
            if(!m_filterevents.Contains(e.EventType))
            {
                // Copying the delegate to a local first means an unsubscribe on another thread
                // cannot null it between the check and the call.
                JournalControllerEvent de = this.JournalEntryChanged;
                if (de != null)
                {
                    de(o, e);
                }                
            }           
        }
        /// <summary>
        /// Returns null after logging which of user, client or controller is missing. Otherwise it
        /// returns the controller's count over the given number of days (60 by default), and that
        /// count may itself be null.
        /// </summary>
        public long? GetCountMissingIncomingCalls(bool bForceRefresh, int days = 60)
        {
            if (m_User == null)
            {
                m_Log.Warn("GetCountMissingIncomingCalls - User is null!");
                return null;
            }

            if (m_User._Client == null)
            {
                m_Log.Warn("GetCountMissingIncomingCalls - Client is null!");
                return null;
            }

            if (m_User._Client._JournalController == null)
            {
                m_Log.Warn("GetCountMissingIncomingCalls - JournalController is null!");
                return null;
            }

            ErrorInfo error;
            long? missingIncomingCalls = m_User._Client._JournalController.GetCountMissingIncomingCalls(days, bForceRefresh, out error);
            // LastError is only overwritten on a non-null error, so a successful call keeps
            // whatever error was stored before.
            if (error != null)
                m_User.LastError = error;
            return missingIncomingCalls;
        }

        /// <summary>
        /// Add types here after calling GetEvents to keep them out of JournalEntryChanged, because
        /// GetEvents replaces the filter.
        /// </summary>
        public FilterEvents<JournalEventType> FilterEvents
        {
            get { return m_filterevents; }
        }

        public bool GetEntriesCount(NetDatabaseJournalFindOptions findOptions, out long journalEntriesCount)
        {
            // Set first so the count is 0 on every early false return, as C# requires an out value
            // on all paths.
            journalEntriesCount = 0;

            if (m_User == null)
            {
                m_Log.Warn("GetEntriesCount - User is null!");
                return false;
            }

            if (m_User._Client == null)
            {
                m_Log.Warn("GetEntriesCount - Client is null!");
                return false;
            }

            if (m_User._Client._JournalController == null)
            {
                m_Log.Warn("GetEntriesCount - JournalController is null!");
                return false;
            }

            ErrorInfo error;
            bool bRet = m_User._Client._JournalController.GetJournalEntriesCount(findOptions, out journalEntriesCount, out error);
            if (error != null)
                m_User.LastError = error;
            return bRet;
        }

        /// <summary>
        /// Assumes the user, client and controller exist and asks for the entries that belong to
        /// m_User.Id.
        /// </summary>
        public bool GetEntries(NetDatabaseJournalFindExtendedOptions findOptions, out List<NetDatabaseJournal> journalEntries)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._JournalController.GetJournalEntries(m_User.Id, findOptions, out journalEntries, out error);
            // A null list from the controller becomes an empty one, so callers can always iterate.
            // The returned flag still reports the controller's outcome.
            if(journalEntries == null)
            {
                journalEntries = new List<NetDatabaseJournal>();
            }
            if (error != null)
                m_User.LastError = error;
            return bRet;
        }

        public bool GetEntry(string sJournalEntryID, out NetDatabaseJournal journalEntry)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._JournalController.GetJournalEntry(sJournalEntryID, out journalEntry, out error);
            if (error != null)
                m_User.LastError = error;
            return bRet;
        }

        public bool MarkAllEntriesAsRead()
        {
            ErrorInfo error;
            bool bRet = m_User._Client._JournalController.MarkAllJournalEntriesAsRead(out error);
            if (error != null)
                m_User.LastError = error;
            return bRet;
        }

        /// <summary>
        /// Passes the whole entry object; the overload below identifies entries by a list of
        /// connection IDs instead.
        /// </summary>
        public bool UpdateReadFlag(NetDatabaseJournal journalEntry, bool flag)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._JournalController.UpdateReadFlag(journalEntry, flag, out error);
            if (error != null)
                m_User.LastError = error;
            return bRet;
        }

        public bool UpdateReadFlag(List<string> connectionIDList, bool flag)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._JournalController.UpdateReadFlag(connectionIDList, flag, out error);
            if (error != null)
                m_User.LastError = error;
            return bRet;
        }

        public bool UpdateSubject(NetDatabaseJournal journalEntry, string subject)
        {
            ErrorInfo error;
            // Only the entry's sConnectionID reaches the controller, so journalEntry must not be
            // null. The same holds for UpdateMemo and DeleteEntry.
            bool bRet = m_User._Client._JournalController.UpdateSubject(journalEntry.sConnectionID, subject, out error);
            if (error != null)
                m_User.LastError = error;
            return bRet;
        }

        public bool UpdateMemo(NetDatabaseJournal journalEntry, string memoText)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._JournalController.UpdateMemo(journalEntry.sConnectionID, memoText, out error);
            if (error != null)
                m_User.LastError = error;
            return bRet;
        }

        public bool UpdateCallAndJournalContactAndNumber(string sConnectionID, string remoteNumberSC, NetDatabaseContact remoteContact)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._JournalController.UpdateCallAndJournalContactAndNumber(sConnectionID, remoteNumberSC, remoteContact, out error);
            if (error != null)
                m_User.LastError = error;
            return bRet;
        }

        public bool DeleteEntry(NetDatabaseJournal journalEntry)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._JournalController.DeleteJournalEntry(journalEntry.sConnectionID, out error);
            if (error != null)
                m_User.LastError = error;
            
            return bRet;
        }

        public bool DeleteEntries(List<NetDatabaseJournal> journalEntries)
        {
            ErrorInfo error;
            // The whole list goes to the controller in one call, unlike DeleteEntry, which sends a
            // single connection ID.
            bool bRet = m_User._Client._JournalController.DeleteJournalEntries(journalEntries, out error);
            if (error != null)
                m_User.LastError = error;

            return bRet;
        }

        public bool GetOfflineJournal(long maxDays, bool setReadFlag, out List<NetDatabaseJournal> journalEntries)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._JournalController.GetOfflineJournal(maxDays, setReadFlag, out journalEntries, out error);
            if (error != null)
                m_User.LastError = error;
            return bRet;
        }

        public bool GetMissedCalls(int maxDays, bool bForceRequest, out Dictionary<E_JOURNAL_COUNTER_TYPES, long> journalCounters)
        {
            ErrorInfo error;
            bool bRet = m_User._Client._JournalController.GetMissedCalls(maxDays, bForceRequest, out journalCounters, out error);
            if (error != null)
                m_User.LastError = error;
            return bRet;
        }

        /// <summary>
        /// Returns the controller's result directly; this method reports no ErrorInfo and leaves
        /// LastError untouched.
        /// </summary>
        public bool CloneCacheDatas(Guid ToUserGuid, Guid FromUserGuid, Guid eTag)
        {
            return this.m_User._Client._JournalController.CloneCacheDatas(ToUserGuid, FromUserGuid, eTag);
        }


    }
}
