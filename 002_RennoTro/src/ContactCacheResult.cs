/*
 * Keeps one contact search result together with the find options that produced it, so a cache can
 * decide whether a stored result still answers a later query. IsValid compares the stored options
 * with the requested ones, and Clone returns copies of the contacts.
 */
using System;
using System.Collections.Generic;
using RennoTro.Model;

namespace RennoTro
{
    /// <summary>
    /// Cache persistent
    /// Enthält die Kontaktsuchergebnisse
    /// </summary>
    class ContactCacheResult: ICacheResult, ICloneable
    {
        /// <summary>
        /// Datenbankeinträge
        /// </summary>
        List<Jallavik.Shared.Common.INetDatabaseContact> m_contacts = null;
        internal List<Jallavik.Shared.Common.INetDatabaseContact> Contacts { 
            get { 
                return m_contacts; 
            } 
            set {
                m_contacts = value; 
            } 
        }

        /// <summary>
        /// FindOptions
        /// </summary>
        NetDatabaseFindOptions m_findOptions;
        internal NetDatabaseFindOptions FindOptions
        {
            get
            {
                return m_findOptions;
            }
        }

        #region ICacheResult Members

        /// <summary>
        /// A cached result counts as valid only when the requested options equal the stored ones.
        /// Equals is called on the argument, so a null argument throws.
        /// </summary>
        public bool IsValid(IFindOptions findOptions)
        {
            return findOptions.Equals(m_findOptions);
        }

        #endregion

        internal ContactCacheResult(List<Jallavik.Shared.Common.INetDatabaseContact> result, RennoTro.Model.NetDatabaseFindOptions findOptions)
        {
            m_findOptions = findOptions;
            m_contacts = result;
        }

        #region ICloneable Members

        /// <summary>
        /// Returns a List of contacts, each cloned through ICloneable. The list and its items are
        /// new objects. Contacts must be non-null, and every item must implement ICloneable, or the
        /// cast throws.
        /// </summary>
        public object Clone()
        {
            List<Jallavik.Shared.Common.INetDatabaseContact> m_contacts_Clone = new List<Jallavik.Shared.Common.INetDatabaseContact>();
            this.m_contacts.ForEach(item =>
                {
                    m_contacts_Clone.Add((Jallavik.Shared.Common.INetDatabaseContact)((ICloneable)item).Clone());
                });
            return m_contacts_Clone;
        }

        #endregion
    }
}
