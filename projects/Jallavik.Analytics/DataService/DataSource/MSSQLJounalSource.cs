using System;
using System.Data.SqlClient;
using MelmeDex.DataSource.SQLDatabase;
using System.Diagnostics;
using System.Threading;
using Jallavik.Analytics.Configuration;
using NLog;
using System.Globalization;
using Jallavik.Analytics.DataService.DataSource;
using CalteDex;

namespace Jallavik.Analytics.DataService.DataSource
{
    /// <summary>
    /// This class connects to a journal held in an MS SQL database.
    /// </summary>
    public partial class MSSQLJounalSource : IJallavikAnalyticsDataSource, IAnalyticsDatabaseDatasource
    {
        private string m_scope = "BOTH";
        /// <summary>
		/// This member holds the Thread which for migration.
		/// </summary>
        private static Thread m_migrationThread;

        /// <summary>
        /// This members holds the count of processed dataset for migration.
        /// </summary>
        private long m_migrationProgressCounter;
        /// <summary>
        /// This member holds the apporximate number of datasets for migration.
        /// </summary>
        private long m_migrationTotalCount;

        /// <summary>
        /// This member holds the last exception occured on sql database save thread.
        /// </summary>
        private SQLException m_lastSqlExeption;

        private SqlCommand m_procedureCommand;

        /// <summary>
        /// This event occurs before data is retrieved.
        /// </summary>
        public event PreRetrieveDatasourceHandle PreRetrieveData;

        /// <summary>
		/// This constructor has to be called by Activator.
		/// </summary>
		internal MSSQLJounalSource()
        {
        }

		private static void ConfigurationManager_Changed(Analytics.Configuration.ConfigurationManager.ConfigurationCategory category)
		{
			// Changes to other configuration categories leave the connection untouched.
			if (category == Jallavik.Analytics.Configuration.ConfigurationManager.ConfigurationCategory.DATABASE)
			{
				// The connection string is rebuilt before the trigger is raised, so any check the
				// trigger starts works with the new settings.
				_databaseConnectionString = GetDBConnectionString();
				m_checkDatabaseTrigger = true;
			}
		}

		/// <summary>
		/// Disposes the datasource.
		/// </summary>
		public void Dispose()
        {
            _log.Trace("The datasource MSSQLJounalSource disposed now.");
        }

        /// <summary>
        /// This routine builds a clause restricting StartTime to the given range.
        /// </summary>
        /// <returns>
        /// A string containing the clause.
        /// </returns>
        public string GetDateClause(DateTime startDate, DateTime endDate)
        {
            // DateTime.MinValue marks an open bound and adds no condition. If both dates are
            // MinValue, the result is the bare "()".
            string clause = "(";
            if (startDate != DateTime.MinValue)
            {
                // The invariant culture keeps the month-first pattern and the separators the same
                // whatever the thread's culture is.
                clause += String.Format("StartTime > = '{0}' ", startDate.ToString(@"MM-dd-yyyy  HH:mm:ss", CultureInfo.InvariantCulture));
            }

            if (endDate != DateTime.MinValue)
            {
                // The clause always starts with "(", so a length above one means the start bound
                // was already added and the two bounds need joining.
                if (clause.Length > 1)
                {
                    clause += " AND ";
                }

                // The end bound is inclusive, like the start bound.
                clause += String.Format("StartTime < = '{0}' ", endDate.ToString(@"MM-dd-yyyy  HH:mm:ss", CultureInfo.InvariantCulture));
            }

            clause += ")";

            return clause;
        }
    }
}
