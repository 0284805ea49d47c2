using System;

using BradaZa;

using Jallavik.Shared.Common;

namespace RennoTro.Model
{
    /// <summary>
    /// Options for searching the journal
    /// </summary>
    public class NetDatabaseJournalFindExtendedOptions : NetDatabaseJournalFindOptions
    {
        #region Constructor

        /// <summary>
        /// Create a new instance
        /// </summary>
        public NetDatabaseJournalFindExtendedOptions() { }

        #endregion

        #region Public Api

        /// <summary>
        /// The ETag for searching with changed results
        /// </summary>
        public Guid eTag = Guid.Empty;

        /// <summary>
        /// Whether to start a new search and ignore eTag
        /// </summary>
        public bool? newSearch;

        #endregion
    }
}
