/*
 * Registers and updates Windows performance counters for the analytics data service.
 * AnalyticsPerformanceIndicator names the counters. The static constructor of
 * PerformanceCounterBase runs Initialize once per process. Initialize derives the category names
 * from the OEM product string through Pcoem, creates or rebuilds the data-service category, and
 * creates the SQL category if it is missing. The static _initSuccess field records the outcome.
 * ResetCounter and IncreaseCounter skip their work only when it is false.
 */
using System;
using System.Diagnostics;

using System.Diagnostics.CodeAnalysis;

using MelmeDex;

namespace MelmeDex
{
    public class AnalyticsPerformanceIndicator
    {
        /// <summary>
        /// These names are static fields read when the counter arrays below are built, so they
        /// become the registered counter names and the names passed to ResetCounter and
        /// IncreaseCounter.
        /// </summary>
        public static string XmlaRequestCounter = "Number of xmla requests per second";
        public static string XmlaFailRequestCounter = "Number of failed xmla requests";
        //DataService
        public static string AvgXmlaRequestProcessTotal = "Avg. processing time per xmla request (AnalyticsDataService)";
        public static string AvgXmlaRequestProcessBaseTotal = "Avg. processing time  / operation base (dataservice)";

        //SQL-DataBase
        public static string AvgXmlaRequestProcessSQLDatabase = "Avg. time / xmla request (SQL Database)";
        public static string AvgXmlaRequestProcessBaseSQLDatabase = "Avg. processing time  / operation base (sql database)";
    }

    public abstract class PerformanceCounterBase
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set in Initialize to the OEM short product name followed by " (Data Service)".
        /// ResetCounter and IncreaseCounter open their counters in this category.
        /// </summary>
        protected static string _counterCategory = "";

        protected static string _counterCategorySql = "";

        /// <summary>
        /// Null before Initialize runs, true once the data-service category is ready, and false if
        /// that step threw. The SQL step never changes it.
        /// </summary>
        protected static bool? _initSuccess = null;

        /// <summary>
        /// Windows requires an AverageTimer32 counter to be followed directly by its AverageBase
        /// counter in the same creation set. That is why each timer here comes immediately before
        /// its base.
        /// </summary>
        private static CounterCreationData[] _performanceCountersSql = new CounterCreationData[]
        {
            new CounterCreationData(AnalyticsPerformanceIndicator.AvgXmlaRequestProcessSQLDatabase, "Average duration per sql select (database)",  PerformanceCounterType.AverageTimer32),
            new CounterCreationData(AnalyticsPerformanceIndicator.AvgXmlaRequestProcessBaseSQLDatabase, "Average duration per operation execution (database)", PerformanceCounterType.AverageBase)
        };

        /// <summary>
        /// Counters of the data-service category. The same array drives both the creation of the
        /// category and the existence check in Initialize.
        /// </summary>
        private static CounterCreationData[] _performanceCounters = new CounterCreationData[]
        {
            new CounterCreationData(AnalyticsPerformanceIndicator.XmlaRequestCounter, "Number of xmla requests executed per second",  PerformanceCounterType.RateOfCountsPerSecond32),
            new CounterCreationData(AnalyticsPerformanceIndicator.AvgXmlaRequestProcessTotal, "Average duration per xmla request execution", PerformanceCounterType.AverageTimer32),
            new CounterCreationData(AnalyticsPerformanceIndicator.AvgXmlaRequestProcessBaseTotal, "Average duration per operation execution base",  PerformanceCounterType.AverageBase)
        };

        public static bool? IsInitialized
        {
            get
            {
                return _initSuccess;
            }
        }

        /// <summary>
        /// A static constructor runs once, before the type is first used, and after the field
        /// initializers. So _initSuccess is always null here and Initialize always runs.
        /// </summary>
        static PerformanceCounterBase()
        {
            if(!_initSuccess.HasValue)
            {
                Initialize();
            }
        }

        protected static void Initialize()
        {
            //server & webserver
            try
            {
                // Needs the native OEM library. If it cannot be loaded, the exception is caught
                // below and _initSuccess becomes false.
                _counterCategory = Jallavik.Shared.Pcoem.OEMGetString("PN_ESTATICSVC_SHORT")+ " (Data Service)";

                if (!PerformanceCounterCategory.Exists(_counterCategory))
                {
                    CreateCategoryAndCounters();
                    
                }
                else
                {
                    // Counters cannot be added to an existing category. So if any expected counter
                    // is missing, the whole category is deleted and recreated. Otherwise each
                    // counter's raw value is reset to 0. Creating or deleting a category requires
                    // administrative rights, and without them the thrown exception leaves
                    // _initSuccess false.
                    foreach (var c in _performanceCounters)
                    {
                        if (!PerformanceCounterCategory.CounterExists(c.CounterName, _counterCategory))
                        {
                            _log.Debug("Remove performance counter category: " + _counterCategory);
                            PerformanceCounterCategory.Delete(_counterCategory);
                            CreateCategoryAndCounters();
                            break;
                        }
                        else
                        {
                            using (var _performace = new PerformanceCounter(_counterCategory, c.CounterName, false))
                            {
                                _performace.RawValue = 0;
                                _performace.Close();
                            }
                        }
                    }
                }

                _initSuccess = true;
            }
            catch (Exception exc)
            {
                _log.Error("Can´t initialize performance monitor, following error occured: ", exc);
                _initSuccess = false;
            }

            //sql database
            try
            {
                // Failures for the SQL category are swallowed and leave _initSuccess unchanged.
                // Unlike the data-service category, an existing SQL category is not checked for
                // missing counters.
                _counterCategorySql = Jallavik.Shared.Pcoem.OEMGetString("PN_ESTATICSVC_SHORT") + " (SQL Database2)";

                if (!PerformanceCounterCategory.Exists(_counterCategorySql))
                {
                    CreateCategoryAndCountersSql();
                }
            }
            catch
            {
            }

        }

        private static void CreateCategoryAndCounters()
        {
            string performance_category = Jallavik.Shared.Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");
            CounterCreationDataCollection perfCounters = new CounterCreationDataCollection();

            foreach (var c in _performanceCounters)
            {
                perfCounters.Add(c);
            }

            // The category is SingleInstance, so its counters are opened without an instance name,
            // as ResetCounter and IncreaseCounter do.
            PerformanceCounterCategory.Create(_counterCategory, "Indicators for performance of Analytics (data server,web server & database)", PerformanceCounterCategoryType.SingleInstance, perfCounters);
        }

        private static void CreateCategoryAndCountersSql()
        {
            string performance_categorysql = Jallavik.Shared.Pcoem.OEMGetString("PN_ESTATICSVC_SHORT") + " (SQL Database2)";
            CounterCreationDataCollection perfCounterssql = new CounterCreationDataCollection();

            foreach (var c in _performanceCountersSql)
            {
                perfCounterssql.Add(c);
            }

            PerformanceCounterCategory.Create(_counterCategorySql, "Indicators for performance of Analytics (sql database)", PerformanceCounterCategoryType.SingleInstance, perfCounterssql);
        }

        /// <summary>
        /// Returns false only when initialization failed. When _initSuccess is still null, the call
        /// proceeds and opens the counter writable (readOnly false) to set its raw value to 0.
        /// </summary>
        public bool ResetCounter( string counterName)
        {
            if (_initSuccess == false)
            {
                return false;
            }

            using (var performace = new PerformanceCounter(_counterCategory, counterName, false))
            {
                performace.RawValue = 0;
            }
            return true;
        }

        /// <summary>
        /// Increment adds 1. For the RateOfCountsPerSecond32 counter, Windows turns the increments
        /// into a per-second rate, so 30 increments within one second read as 30.
        /// </summary>
        public bool IncreaseCounter(string counterName)
        {
            if (_initSuccess == false)
            {
                return false;
            }

            using (var performace = new PerformanceCounter(_counterCategory, counterName, false))
            {
                performace.Increment();
            }
            return true;
        }
    }
}
