/*
 * Stores a contact search result together with the find options that produced it. IsValid tells
 * the cache whether a later search with given options can reuse it, and Clone hands out copies of
 * the contacts.
 */
using System;
using System.Collections.Generic;
using Jallavik.Shared.Common;
using RennoTro.Model;

namespace RennoTro.Caching
{
    internal class ContactCacheResult : ICacheResult, ICloneable
    {
        #region variables

        private List<INetDatabaseContact> m_contacts;
        private NetDatabaseFindOptions m_findOptions;


        #endregion

        #region public properties
        internal List<INetDatabaseContact> Contacts
        {
            get
            {
                return m_contacts;
            }
            set
            {
                m_contacts = value;
            }
        }

        internal NetDatabaseFindOptions FindOptions { get { return m_findOptions; } }
        #endregion
        #region constructor
        internal ContactCacheResult(List<INetDatabaseContact> result, NetDatabaseFindOptions findOptions)
        {
            this.m_findOptions = findOptions;
            this.m_contacts = result;
        }
        #endregion

        #region public functions
        public bool IsValid(IFindOptions findOptions)
        {
            // Equality is whatever Equals of the passed options decides, and a null findOptions
            // throws NullReferenceException.
            return findOptions.Equals(this.m_findOptions);
        }

        public object Clone()
        {
            List<INetDatabaseContact> m_contacts_Clone = new List<INetDatabaseContact>();
            
            this.m_contacts.ForEach( item =>
            {
                // Each contact must implement ICloneable, otherwise the cast throws
                // InvalidCastException. The result is a bare list, not a new ContactCacheResult.
                m_contacts_Clone.Add((INetDatabaseContact)((ICloneable)item).Clone());
            });

            return m_contacts_Clone;
        }
        #endregion
    }
}
