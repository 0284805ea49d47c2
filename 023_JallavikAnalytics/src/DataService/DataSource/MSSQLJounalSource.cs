/*
 * Part of a journal data source for SQL Server: it holds migration progress fields, refreshes a
 * shared connection string when the database configuration changes, and builds date-range filter
 * text on the StartTime column for queries. The handler and the connection string it sets are
 * static, so a refresh applies to every instance.
 */
using Jallavik.Analytics.Configuration;
using MelmeDex.SDK;
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;
using NLog;
using Jallavik.Analytics.DataService.DataLayer;

namespace Jallavik.Analytics.DataService.DataSource
{
    /// <summary>
    /// journal implementation for MSSQL
    /// </summary>
    public partial class MSSQLJounalSource : IJallavikAnalyticsDataSource, IAnalyticsDatabaseDatasource
    {
        internal MSSQLJounalSource() 
        {        }

        #region Fields

        /// <summary>
        /// Static, so all instances of the class share one migration thread.
        /// </summary>
        private static Thread m_migrationThread;
        private long m_migrationProgressCounter;
        private long m_migrationTotalCount;
        private string m_scope = "BOTH";

        #endregion Fields

        #region Events

        public event PreRetrieveDatasourceHandle PreRetrieveData;

        private static void ConfigurationManager_Changed(ConfigurationManager.ConfigurationCategory category)
        {
            if (category == ConfigurationManager.ConfigurationCategory.DATABASE)
            {
                // Only DATABASE changes reload the string; other categories leave it as it is.
                _databaseConnectionString = GetDBConnectionString();               
            }
        }

        #endregion Events
        
        #region IDataSource Member

        /// <summary>
        /// Releases nothing; it only writes a trace log entry.
        /// </summary>
        public void Dispose()
        {
            _log.Trace("The datasource MSSQLJounalSource disposed now.");
        }

        /// <summary>
        /// Create a SQL date clause for queries
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public string GetDateClause(DateTime startDate, DateTime endDate)
        {
            string dateClause = "(";
            // DateTime.MinValue means no bound, so that side of the range is left out.
            if (startDate != DateTime.MinValue)
            {
                dateClause += string.Format("StartTime > = '{0}' ", startDate.ToString("MM-dd-yyyy  HH:mm:ss", CultureInfo.InvariantCulture));
            }
            if (endDate != DateTime.MinValue)
            {
                // A length above 1 means a start condition already follows "(", so the two are
                // joined with AND. If both dates are MinValue, the result is just "()".
                if (dateClause.Length > 1)
                {
                    dateClause += " AND ";
                }
                dateClause += string.Format("StartTime < = '{0}' ", endDate.ToString("MM-dd-yyyy  HH:mm:ss", CultureInfo.InvariantCulture));
            }
            dateClause += ")";
            return dateClause;
        }
      
        #endregion IDataSource Member
    }
}
