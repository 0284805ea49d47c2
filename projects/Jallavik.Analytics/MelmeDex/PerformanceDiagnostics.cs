using System.Diagnostics;

namespace MelmeDex
{
	/// <summary>
	/// defines performance parameters that are recorded by performance counters, counting these parameters and setting them on request of the fallback provider
	/// </summary>
	public class PerformanceDiagnostics : PerformanceCounterBase
	{
		/// <summary>
		/// Runs once, before the first instance or static use. A null flag means setup has not been
		/// tried yet. Only false makes the public methods skip their work.
		/// </summary>
		static PerformanceDiagnostics()
		{
			// if initialization had not been started, init it now
			if (!_initSuccess.HasValue)
				Initialize();		
		}

		/// <summary>
		/// Set total average XMLA request time  
		/// </summary>
		/// <returns>true on success, false otherwise</returns>
		public bool SetAvgXmlaRequestTime_Total(long ticks)
		{
			// if creating the performance counters failed, skip this and return false
			if (_initSuccess == false)
				return false;
			// Both counters are opened writable, because readOnly is false. They are opened for
			// each call and disposed by the using blocks.
			using (PerformanceCounter pcAvgReqTimeTotal = new PerformanceCounter(_counterCategory,
			                                                                     AnalyticsPerformanceIndicator
			                                                                     	.AvgXmlaRequestProcessTotal,
			                                                                     false))
			using (PerformanceCounter pcBaseAvgReqTimeTotal = new PerformanceCounter(_counterCategory,
			                                                                         AnalyticsPerformanceIndicator
			                                                                         	.AvgXmlaRequestProcessBaseTotal,
			                                                                         false))
			{
				// Each call adds its ticks to the time counter and exactly one to the base
				// counter. For example, calls of 300 and 500 ticks give 800 over a base of 2, an
				// average of 400.
				pcAvgReqTimeTotal.IncrementBy(ticks);
				pcBaseAvgReqTimeTotal.Increment();
				pcAvgReqTimeTotal.Close();
				pcBaseAvgReqTimeTotal.Close();
			}
			return true;
		}


		/// <summary>
		/// Set average XMLA request time for the SQL Server during fallback procedures
		/// </summary>
		/// <returns>true on success, false otherwise</returns>
		public bool SetAvgXmlaRequestTime_Database(long ticks)
		{
			// if creating the performance counters failed, skip this and return false
			if (_initSuccess == false)
				return false;
			// The database path writes to its own category, not to the total category.
			using (PerformanceCounter pcAvgReqTimeSql = new PerformanceCounter(_counterCategorySql,
			                                                                   AnalyticsPerformanceIndicator.
			                                                                   	AvgXmlaRequestProcessSQLDatabase,
			                                                                   false))
			using (PerformanceCounter pcBaseAvgReqTimeSql = new PerformanceCounter(_counterCategorySql,
			                                                                       AnalyticsPerformanceIndicator.
			                                                                       	AvgXmlaRequestProcessBaseSQLDatabase,
			                                                                       false))
			{
				pcAvgReqTimeSql.IncrementBy(ticks);
				pcBaseAvgReqTimeSql.Increment();
				pcAvgReqTimeSql.Close();
				pcBaseAvgReqTimeSql.Close();
			}
			return true;
		}

		/// <summary>
		/// Increase's the number of all (including successful) XMLA requests
		/// </summary>
		/// <returns>true on success, false otherwise</returns>
		public bool IncreaseXmlaRequestCounter()
		{
			// if creating the performance counters failed, skip this and return false
			if (_initSuccess == false)
				return false;

			return IncreaseCounter(AnalyticsPerformanceIndicator.XmlaRequestCounter);
		}
	}
}
