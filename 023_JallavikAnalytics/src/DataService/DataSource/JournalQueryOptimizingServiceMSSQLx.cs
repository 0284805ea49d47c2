using System;
using System.Data.SqlClient;
using MelmeDex.SDK;
using Jallavik.Analytics.DataService;
using NLog;

namespace Jallavik.Analytics.DataService.DataSource
{
    /// <summary>
    /// Optimiert die Anfragen zum Journal auf einem MSSQL Server 2008 DBMS
    /// </summary>
    public class JournalQueryOptimizingServiceMSSQL2008 : IJournalQueryOptimizingService
    {
        /// <summary>
        /// Optimiert die Anfragen zum Journal auf einem MSSQL Server
        /// </summary>
        /// <param name="query">Die 'normale' Anfrage</param>
        /// <param name="sqlSelect">Enthält die optimierte Anfrage</param>
        /// <param name="querySupported">Flag ob die Query auf diesem Server sinnvoll ist</param>
        /// <returns></returns>
        public bool OptimizedQueryForDbVersion(JounalSourceQuery query, ref String sqlSelect, out bool querySupported)
        {
            // Accepting every query and returning false leaves sqlSelect unchanged, so the caller
            // runs its normal query on this server version.
            querySupported = true;
            return false;
        }

        public IJournalQueryOptimizingService Create()
        {
            // Each call returns an independent instance; the class holds no state.
            return new JournalQueryOptimizingServiceMSSQL2008();
        }
    }

    /// <summary>
    /// Optimiert die Anfragen zum Journal auf einem MSSQL Server 2008 R2 DBMS
    /// </summary>
    public class JournalQueryOptimizingServiceMSSQL2008R2 : IJournalQueryOptimizingService
    {
        /// <summary>
        /// Optimiert die Anfragen zum Journal auf einem MSSQL Server
        /// </summary>
        /// <param name="query">Die 'normale' Anfrage</param>
        /// <param name="sqlSelect">Enthält die optimierte Anfrage</param>
        /// <returns></returns>
        public bool OptimizedQueryForDbVersion(JounalSourceQuery query, ref String sqlSelect, out bool querySupported)
        {
            // Same behaviour as the 2008 variant: query supported, no rewrite.
            querySupported = true;
               return false;
        }

        public IJournalQueryOptimizingService Create()
        {
            return new JournalQueryOptimizingServiceMSSQL2008R2();
        }
    }

/// <summary>
/// Optimiert die Anfragen zum Journal auf einem MSSQL Server 2012 DBMS
    /// </summary>
    public class JournalQueryOptimizingServiceMSSQL2012 : IJournalQueryOptimizingService
    {
        /// <summary>
        /// Optimiert die Anfragen zum Journal auf einem MSSQL Server
        /// </summary>
        /// <param name="query">Die 'normale' Anfrage</param>
        /// <param name="sqlSelect">Enthält die optimierte Anfrage</param>
        /// <returns></returns>
        public bool OptimizedQueryForDbVersion(JounalSourceQuery query, ref String sqlSelect, out bool querySupported)
        {
            // Same behaviour as the 2008 variant: query supported, no rewrite.
            querySupported = true;
            return false;
        }

        public IJournalQueryOptimizingService Create()
        {
            return new JournalQueryOptimizingServiceMSSQL2012();
        }
    }
}
