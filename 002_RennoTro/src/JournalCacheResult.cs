/*
 * Caches a list of journal entries as an ICacheResult whose validity does not depend on any find
 * options.
 */
using System;
using NLog;
using Com.Garlabex.Asn1.Runtime;
using BradaZa;
using IxmeRen;
using RennoTro;
using Jallavik.Shared.Common;
using RennoTro.Model;
using System.Collections.Generic;

namespace RennoTro
{
    using RennoTro.Model;

    internal class JournalCacheResult : ICacheResult, ICloneable
    {
        private readonly List<NetDatabaseJournal> m_journalEntries;

        internal List<NetDatabaseJournal> JournalEntries { get { return m_journalEntries; } }

        internal JournalCacheResult(List<NetDatabaseJournal> result)
        {
            m_journalEntries = result;
        }

        /// <summary>
        /// Returns true for any options, including null, so a stored journal result always counts
        /// as valid.
        /// </summary>
        public bool IsValid(IFindOptions findOptions)
        {
            return true;
        }

        /// <summary>
        /// Clones each entry into a new list through its own Clone; a null entry list gives null.
        /// </summary>
        public object Clone() {
            if(m_journalEntries != null) {
                List<NetDatabaseJournal> m_journalEntries_Cloned = new List<NetDatabaseJournal>();
                m_journalEntries.ForEach(item => { m_journalEntries_Cloned.Add((NetDatabaseJournal)item.Clone()); });
                return m_journalEntries_Cloned;
            } else {
                return null;
            }
        }
    }
}
