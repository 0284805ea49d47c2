/*
 * Builds a #-delimited date filter on StartTime for OLE DB journal queries; the migration check
 * reports no work and disposal releases nothing.
 */
using System;
using NLog;
using System.Data.OleDb;
using System.ServiceModel;
using CalteDex;

namespace Jallavik.Analytics.DataService.DataSource
{
    public partial class JallavikTrailLJounalSource : IJallavikAnalyticsDataSource, IAnalyticsDatabaseDatasource
    {
        private object thisLock = new object();
        internal JallavikTrailLJounalSource()
        {

        }

        public event PreRetrieveDatasourceHandle PreRetrieveData;

        /// <summary>
        /// Creates a standard Sql DateClause, that can be used for each JallavikJournal...
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public string GetDateClause(DateTime startDate, DateTime endDate)
        {
            // A DateTime.MinValue argument leaves that side unbounded. With both arguments at
            // MinValue, the result is just "()".
            string dateClause = "(";
            if (startDate != DateTime.MinValue)
            {
                //must be MM-dd-yyyy 
                dateClause += string.Format("StartTime > = #{0}# ", startDate.ToString("MM-dd-yyyy  HH:mm:ss"));
            }
            if (endDate != DateTime.MinValue)
            {
                // The length exceeds one only when a start bound follows the opening parenthesis,
                // so AND appears only when both bounds are present.
                if (dateClause.Length > 1)
                {
                    dateClause += " AND ";
                }
                //must be MM-dd-yyyy 
                dateClause += string.Format("StartTime < = #{0}# ", endDate.ToString("MM-dd-yyyy  HH:mm:ss"));
            }
            dateClause += ")";
            return dateClause;
        }

        public bool MigrateOfDatasNecessary(out long rows)
        {
            // The out value is set to zero and the result is false on every call, so callers never
            // see a pending migration.
            rows = 0;
            return false;
        }

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
