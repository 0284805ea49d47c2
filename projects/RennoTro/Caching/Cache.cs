/*
 * Wraps cached query results so that later lookups can reuse them: favorite contacts with the find
 * options that produced them, a contact status result, journal entries and tasks. Each wrapper
 * reports through IsValid whether it still answers a given find request, and through Clone hands
 * out deep copies, so callers never share item instances with the cache. Only the favorites result
 * depends on the request; the other wrappers accept any options.
 */
using NLog;
using System;
using System.Collections.Generic;
using RennoTro.Model;

namespace RennoTro.Caching
{
    /// <summary>
    /// Keeps the favorite contacts together with the options that fetched them, so a cached list is
    /// only reused for an identical query.
    /// </summary>
    internal class FavoritCacheResult : ICacheResult, ICloneable
    {
        private static Logger m_Log = LogManager.GetCurrentClassLogger();
        private List<ClientContentContact> m_contacts;
        private NetDatabaseFindOptions m_findOptions;

        internal List<ClientContentContact> Contacts
        {
            get { return m_contacts; }
        }

        /// <summary>
        /// Valid only when the requested options equal the stored ones by Equals. findOptions must
        /// not be null, because Equals is called on it.
        /// </summary>
        public bool IsValid(IFindOptions findOptions)
        {
            return findOptions.Equals(m_findOptions);
        }

        internal FavoritCacheResult(List<ClientContentContact> result, NetDatabaseFindOptions findOptions)
        {
            m_findOptions = findOptions;
            m_contacts = result;
        }

        /// <summary>
        /// Clones each contact into a new list under a lock on this instance. A null contact list
        /// stays null in the copy.
        /// </summary>
        public object Clone()
        {
            List<ClientContentContact> m_contacts_Cloned = new List<ClientContentContact>();
            try
            {
                lock (this)
                {
                    if (m_contacts != null)
                    {
                        m_contacts.ForEach(item =>
                            {
                                ClientContentContact item_cloned = (ClientContentContact)item.Clone();
                                m_contacts_Cloned.Add(item_cloned);
                            });
                    }
                    else
                    {
                        // Keeps the null, so the copy can still be told apart from an empty
                        // result.
                        m_contacts_Cloned = null;
                    }
                }
            }
            catch (Exception ex)
            {
                // After a failure the copy is still built, holding only the contacts cloned before
                // the exception.
                m_Log.Error("Fehler bei Clone: {0} at {1}", ex.Message, ex.StackTrace);
            }

            // The find options are cloned as well, so changing the copy's options cannot change
            // whether the cached entry is valid.
            FavoritCacheResult favoritCacheResultCloned = new FavoritCacheResult(m_contacts_Cloned, (NetDatabaseFindOptions)m_findOptions.Clone());

            return favoritCacheResultCloned;
        }
    }

    #region CtiServerCacheResults

    /// <summary>
    /// Holds a single contact status result, which counts as valid for any options.
    /// </summary>
    internal class ContactStatusRequestCacheResult : ICacheResult, ICloneable
    {
        private ContactStatusRequestResult m_ContactStatusRequestResult;

        internal ContactStatusRequestCacheResult(ContactStatusRequestResult contactStatusRequestResult)
        {
            ContactStatusRequestResult = contactStatusRequestResult;
        }

        internal ContactStatusRequestResult ContactStatusRequestResult
        {
            get { return m_ContactStatusRequestResult; }
            private set { m_ContactStatusRequestResult = value; }
        }

        public bool IsValid(IFindOptions findOptions)
        {
            return true;
        }

        /// <summary>
        /// Deep copy: the wrapped result is cloned, not shared.
        /// </summary>
        public object Clone()
        {
            ContactStatusRequestCacheResult contactStatusRequestCacheResultCloned =
                new ContactStatusRequestCacheResult((ContactStatusRequestResult)m_ContactStatusRequestResult.Clone());

            return contactStatusRequestCacheResultCloned;
        }
    }

    #endregion CtiServerCacheResults

    #region DatabaseCacheResults

    /// <summary>
    /// Journal entries are reused regardless of the find options passed to IsValid.
    /// </summary>
    internal class JournalCacheResult : ICacheResult, ICloneable
    {
        private readonly List<NetDatabaseJournal> m_journalEntries;

        internal List<NetDatabaseJournal> JournalEntries
        {
            get { return m_journalEntries; }
        }

        internal JournalCacheResult(List<NetDatabaseJournal> result)
        {
            m_journalEntries = result;
        }

        public bool IsValid(IFindOptions findOptions)
        {
            return true;
        }

        /// <summary>
        /// Returns a new list of cloned journal entries, or null when no entries were stored.
        /// </summary>
        public object Clone()
        {
            if (m_journalEntries != null)
            {
                List<NetDatabaseJournal> m_journalEntries_Cloned = new List<NetDatabaseJournal>();
                m_journalEntries.ForEach(item =>
                    {
                        NetDatabaseJournal item_cloned = (NetDatabaseJournal)item.Clone();
                        m_journalEntries_Cloned.Add(item_cloned);
                    });

                return m_journalEntries_Cloned;
            }
            return null;
        }


    }

    /**
     <summary> 
       Represents the cache for tasks/callbacks.
     </summary> 
     */

    internal class TaskCacheResult : ICacheResult, ICloneable
    {
        private readonly List<NetDatabaseTask> m_tasks;

        internal List<NetDatabaseTask> Tasks
        {
            get { return m_tasks; }
        }

        internal TaskCacheResult(List<NetDatabaseTask> result)
        {
            m_tasks = result;
        }

        public bool IsValid(IFindOptions findOptions)
        {
            return true;
        }

        /// <summary>
        /// Returns a new list of cloned tasks, or null when no tasks were stored.
        /// </summary>
        public object Clone()
        {
            if (m_tasks != null)
            {
                List<NetDatabaseTask> m_tasks_Cloned = new List<NetDatabaseTask>();
                m_tasks.ForEach(item =>
                {
                    NetDatabaseTask item_cloned = (NetDatabaseTask)item.Clone();
                    m_tasks_Cloned.Add(item_cloned);
                });

                return m_tasks_Cloned;
            }
            return null;
        }
    }

    #endregion DatabaseCacheResults
}
