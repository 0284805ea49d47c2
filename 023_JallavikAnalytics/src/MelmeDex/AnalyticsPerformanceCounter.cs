/*
 * Registers a Windows performance counter category for analytics and lets callers reset or
 * increment its counters by name. The static constructor runs Initialize once. Initialize reads
 * the category name from a PCOEM string and rebuilds the category when it, or any counter in
 * _performanceCounters, is missing. The outcome goes into _initSuccess, and the instance methods
 * return false without touching counters when initialization failed or the named counter does not
 * exist.
 */
using System;
using System.Diagnostics;
using Pcoem;

namespace MelmeDex
{
    public class PerformanceDiagnostics
    {

        #region Fields
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
        private static string _counterCategory = "";
        
        /// <summary>
        /// Null means initialization has not run, true means it succeeded. It is false after a
        /// failure, so the counter methods, which test only for false, skip the counters.
        /// </summary>
        private static bool? _initSuccess = null;
        #endregion 


        #region Construction
        /// <summary>
        /// Static field initializers, including _performanceCounters below, run before this body,
        /// so the counter definitions are ready when Initialize reads them.
        /// </summary>
        static PerformanceDiagnostics()
        {
            if (!_initSuccess.HasValue) {
                Initialize();
            }
        }
        #endregion

        /// <summary>
        /// Used both to check existing counters and to recreate the category. A counter added here
        /// makes Initialize rebuild the category on machines that lack it.
        /// </summary>
        private static CounterCreationData[] _performanceCounters = new CounterCreationData[]{
                new CounterCreationData(
                    AnalyticsPerformanceCounter.XmlaRequestCounter,
                    "Anzahl der Xmla Requests",
                    PerformanceCounterType.RateOfCountsPerSecond32),
            };

        public static void Initialize()
        {
            try
            {
                _counterCategory = new PCOEM().OEMGetProCallString(EnumOEMStringIDs.OEM_STRING_ANALYTICS_PERFORMANCECOUNTER);

                 if (!PerformanceCounterCategory.Exists(_counterCategory)){
                    CreateCategoryAndCounters();
                 }else{
                    foreach (CounterCreationData item in _performanceCounters)
                    {
                        if(!PerformanceCounterCategory.CounterExists(item.CounterName,_counterCategory))
                        {
                            // Counters cannot be added to an existing category, so the whole
                            // category is rebuilt. One rebuild covers every counter, hence the
                            // break.
                            CreateCategoryAndCounters();
                            break;
                        }
                    }
                 }
                _initSuccess = true;
            }
            catch (Exception ex)
            {
                _initSuccess = false;
                _log.ErrorException("Can´t initialize performence monitor...", ex);
            }
        }

        private static void CreateCategoryAndCounters()
        {
            if (PerformanceCounterCategory.Exists(_counterCategory)){
                // Deleting the category removes its existing counters, so their values are lost on
                // a rebuild.
                PerformanceCounterCategory.Delete(_counterCategory);
            }
            CounterCreationDataCollection culDataCollection = new CounterCreationDataCollection();
            foreach (CounterCreationData item in _performanceCounters)
            {
                culDataCollection.Add(item);
            }

            // A single-instance category, which is why the counters are opened with an empty
            // instance name.
            PerformanceCounterCategory.Create(_counterCategory,
                _counterCategory, 
                PerformanceCounterCategoryType.SingleInstance,
                culDataCollection);
        }



        public bool ResetCounter(string counterName)
        {
            if (_initSuccess == false)
                return false;

            if (!PerformanceCounterCategory.CounterExists(counterName,_counterCategory))
                return false;

            // Each call opens the counter writable and disposes it right after, so no handle is
            // held between calls.
            using (PerformanceCounter counter = new PerformanceCounter(_counterCategory, counterName, ""))
            {
                //Counter nun auf 0
                counter.ReadOnly = false;
                counter.RawValue = 0;
            }
            return true;
        }


        public bool IncreaseCounter(string counterName)
        {
            if (_initSuccess == false)
                return false;

            if (!PerformanceCounterCategory.CounterExists(counterName, _counterCategory))
                return false;

            using (PerformanceCounter counter = new PerformanceCounter(_counterCategory, counterName, ""))
            {
                counter.ReadOnly = false;
                // The counter type is RateOfCountsPerSecond32, so the monitor shows increments per
                // second.
                counter.Increment();
            }

            return true;
        }
    }
    public class AnalyticsPerformanceCounter
    {
        public AnalyticsPerformanceCounter()
        {
        }


             
        /// <summary>
        /// Counter name used in the definition array; callers must pass this same string to
        /// IncreaseCounter or ResetCounter to reach this counter.
        /// </summary>
        public static string XmlaRequestCounter = "Xmla Requests/Sec";
        

    }
}
