using System;
using MelmeDex.DataService.Entity;
using MelmeDex.DataService.Helper;
using NLog;
using System.Data.OleDb;
using System.ServiceModel;
using MelmeDex.DataService.Cache;
using MelmeDex.SDK;

namespace Jallavik.Analytics.DataService.DataSource
{
    public partial class JallavikTrailLJounalSource : IJallavikAnalyticsDataSource, IAnalyticsDatabaseDatasource
    {
        private object thisLock = new object();
        internal JallavikTrailLJounalSource()
        {

        }

        /// <summary>
        /// Raised before data is fetched.
        /// </summary>
        public event PreRetrieveDatasourceHandle PreRetrieveData;

        /// <summary>
        /// Creates a standard Sql DateClause, that can be used for each JallavikJournal...
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        public string GetDateClause(DateTime startDate, DateTime endDate)
        {
            // The clause is always wrapped in parentheses so it can be ANDed into a larger WHERE.
            // With both dates at DateTime.MinValue it returns "()".
            string dateClause = "(";
            // DateTime.MinValue means no lower bound; that side of the range is left out of the
            // clause.
            if (startDate != DateTime.MinValue)
            {
                //must be MM-dd-yyyy 
                dateClause += string.Format("StartTime > = #{0}# ", startDate.ToString("MM-dd-yyyy  HH:mm:ss"));
            }
            // The end bound is inclusive, like the start. Example: 01-01-2020 to 01-31-2020 gives
            // "(StartTime > = #01-01-2020  00:00:00#  AND StartTime < = #01-31-2020  00:00:00# )".
            if (endDate != DateTime.MinValue)
            {
                // A length above 1 means a start condition was already written after the "(", so
                // the two conditions need joining with AND.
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

        /// <summary>
        /// No migration is ever needed for this source, so rows is always 0 and the result always
        /// false.
        /// </summary>
        public bool MigrateOfDatasNecessary(out long rows)
        {
            rows = 0;
            return false;
        }

        #region IDisposable Members

        /// <summary>
        /// Holds no resources to release.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion

        /// <summary>
        /// Per-date aggregate row with the date kept as text. Counts and sums are longs, so
        /// averages such as AvgCost hold whole numbers only.
        /// </summary>
        class GroupSummeryDataItem
        {
            public string Date { get; set; }
            //all calls
            public long CallCount { get; set; }
            //all outgoing calls
            public long CallCountOut { get; set; }
            //all accepted calls
            public long AcceptedCallCount { get; set; }
            //all incoming calls
            public long CallCountIn { get; set; }
            //all entered calls
            public long EnteredCallCount { get; set; }
            //handletime sum in seconds
            public long HandleTime { get; set; }
            //speakingtime sum in seconds
            public long SpeakingTime { get; set; }
            //cost sum
            public long Cost { get; set; }
            //avg of cost
            public long AvgCost { get; set; }
            //costperminutes sum
            public long CostPerMinutes { get; set; }
            //avg of costperminutes
            public long AvgCostPerMinutes { get; set; }
            //summed cycles of all cost
            public long CostCycles { get; set; }
            //number of calls that where a success, means that a outcome existing
            public long SuccessCount { get; set; }
            //number of calls over all queues, were the customer was known correctly
            public long CustomerCorrect { get; set; }
            //abandoned calls
            public long Abandoned { get; set; }
            //internal calls
            public long Internal { get; set; }
        }

        /// <summary>
        /// Same aggregate as GroupSummeryDataItem, but the date is typed as DateTime so rows can be
        /// ordered and compared by date.
        /// </summary>
        class GroupSummeryDataItemDate
        {
            public DateTime Date { get; set; }
            //all calls
            public long CallCount { get; set; }
            //all incoming calls
            public long CallCountIn { get; set; }
            //all outgoing calls
            public long CallCountOut { get; set; }
            //all accepted calls
            public long AcceptedCallCount { get; set; }
            //all entered calls
            public long EnteredCallCount { get; set; }
            //handletime sum in seconds
            public long HandleTime { get; set; }
            //speakingtime sum in seconds
            public long SpeakingTime { get; set; }
            //cost sum
            public long Cost { get; set; }
            //avg of cost
            public long AvgCost { get; set; }
            //costperminutes sum
            public long CostPerMinutes { get; set; }
            //avg of costperminutes
            public long AvgCostPerMinutes { get; set; }
            //summed cycles of all cost
            public long CostCycles { get; set; }
            //number of calls that where a success, means that a outcome existing
            public long SuccessCount { get; set; }
            //number of calls over all queues, were the customer was known correctly
            public long CustomerCorrect { get; set; }
            //abandoned calls
            public long Abandoned { get; set; }
            //internal calls
            public long Internal { get; set; }
        }
    }
}
