/*
 * Caches a favorite-contact list together with the find options that produced it. IsValid matches
 * later queries against those options, and Clone deep-copies both the contacts and the options
 * through their own Clone methods.
 */
using System;
using System.Collections.Generic;
using NLog;

namespace RennoTro {
    using RennoTro.Model;

    internal class FavoritCacheResult : ICacheResult, ICloneable {
        private static Logger m_Log = LogManager.GetCurrentClassLogger();

        private List<ClientContentContact> m_contacts;
        private NetDatabaseFindOptions m_findOptions;

        internal List<ClientContentContact> Contacts {
            get { return m_contacts; }
        }

        /// <summary>
        /// A cache hit needs the requested options to compare equal to the stored ones, using the
        /// passed object's Equals.
        /// </summary>
        public bool IsValid(IFindOptions findOptions) {
            return findOptions.Equals(m_findOptions);
        }

        internal FavoritCacheResult(List<ClientContentContact> result, NetDatabaseFindOptions findOptions) {
            m_findOptions = findOptions;
            m_contacts = result;
        }

        public object Clone() {
            System.Collections.Generic.List<ClientContentContact> m_contacts_Cloned = new System.Collections.Generic.List<ClientContentContact>();
            try {
                // Copies under a lock on this instance; a null contact list stays null in the copy
                // instead of becoming empty.
                lock(this) {
                    if(m_contacts != null) {
                        m_contacts.ForEach(item => {
                            ClientContentContact itemToBeCloned = item as ClientContentContact;
                            ClientContentContact  r = (ClientContentContact) itemToBeCloned.Clone();
                            m_contacts_Cloned.Add(r);
                        });
                    } else {
                        m_contacts_Cloned = null;
                    }
                }
            } catch(Exception xx) {
                m_Log.Error("Fehler bei Clone: {0} at {1}", xx.Message, xx.StackTrace);
            }
            return new FavoritCacheResult( m_contacts_Cloned , (NetDatabaseFindOptions) m_findOptions.Clone());

        }
    }
}
