using Jallavik.Shared;
using NLog;
using System;
using System.Diagnostics;

namespace MelmeDex
{
	/// <summary>
	/// Basiert auf dem englischen Namen, da die Performance Berechnung über die FRGPERFDBNAME.DLL, deutschsprachige Namen
	/// nicht auflösen kann und damit keine Daten berechnet werden können.
	/// </summary>
	public class AnalyticsPerformanceIndicator
	{
		public AnalyticsPerformanceIndicator()
		{
		}

		// Zähler & Indices
		public static string AvgXmlaRequestProcessWebServer = "Avg. time / xmla request (Analytics Web Server)";
		/// <summary>
		/// Counter names are matched exactly, double space included. Changing this text makes the
		/// counter look missing, which recreates the category on the next start.
		/// </summary>
		public static string AvgXmlaRequestProcessBaseWebServer = "Avg. processing time  / operation base (Analytics Web Server)";
	}

	public abstract class PerformanceCounterBase
	{
		private static Logger _log = LogManager.GetCurrentClassLogger();
		protected static string _counterCategory = "";
		/// <summary>
		/// Null means Initialize has not run yet. Only false blocks the counter methods, so a null
		/// state still opens counters.
		/// </summary>
		protected static bool? _initSuccess = null;

		#region PerformanceCounters

		//PerfomanceCounter.CounterCreationDataCollection ist nicht in der Lage wenn nötig einen Counter zu erzeugen
		//Syntax CounterName , CounterHelp , Type
		private static CounterCreationData[] _performanceCounters = new CounterCreationData[]
		{

			new CounterCreationData(AnalyticsPerformanceIndicator.AvgXmlaRequestProcessWebServer,
				"Average duration per xmla request execution (web server)",
				PerformanceCounterType.AverageTimer32),
			new CounterCreationData(AnalyticsPerformanceIndicator.AvgXmlaRequestProcessBaseWebServer,
				"Average duration per operation execution (web server)",
				PerformanceCounterType.AverageBase),
		};

		#endregion
		/// <summary>
		/// Both type initializers share this field, so the check keeps Initialize to a single run.
		/// </summary>
		static PerformanceCounterBase()
		{
			if (!_initSuccess.HasValue)
			{
				Initialize();
			}
		}


		/// <summary>
		/// Gibt zurück ,ob die Performance Counter erfolgreich erzeugt bzw. überprüft wurden. Wenn der Wert null ist,
		/// die Performance Counter noch nicht initialisiert, ist ein nicht vorhanden, bzw. fehlerhafter Parameter
		/// ist übergeben worden.
		/// </summary>
		public static bool? IsInitialized
		{
			get { return _initSuccess; }
		}

		/// <summary>
		/// Erzeugt die PerformnneCounter Category und die von uns benötigten PerformanceCounter
		/// wenn noch kein CounterCategory mit unserem Namen vorhanden ist.
		/// </summary>
		protected static void Initialize()
		{
			try
			{
				_counterCategory = Pcoem.OEMGetString("PN_ESTATICSVC_SHORT") + " (Web Server)";
				if (!PerformanceCounterCategory.Exists(_counterCategory))
				{
					CreateCategoryAndCounters();
				}
				else
				{
					foreach (CounterCreationData performanceCounter in _performanceCounters)
					{
						// was ist wenn wir aber evtl. weitere Performance Counter in Abständen erzeugen und dieser
						// noch nicht vorhanden ist. Die gesamte Category würde dann gelöscht.
						if (!PerformanceCounterCategory.CounterExists(performanceCounter.CounterName, _counterCategory))
						{
							_log.Debug("Remove performance counter category: " + _counterCategory);
							PerformanceCounterCategory.Delete(_counterCategory);
							CreateCategoryAndCounters();
							break;
						}

						// Counters that already exist start from zero on each startup.
						using (var counter = new PerformanceCounter(_counterCategory, performanceCounter.CounterName, false))
						{
							counter.RawValue = 0;
							counter.Close();
						}
					}
				}
				_initSuccess = true;
			}
			catch (Exception ex)
			{
				// Any failure here, such as missing rights to create a category, sets false, and
				// every counter method then returns false without touching counters.
				_log.Error("Can´t initialize performance monitor, following error occured: ", ex);
				_initSuccess = false;
			}
		}

		private static void CreateCategoryAndCounters()
		{
			string analyticServerName = Pcoem.OEMGetString("PN_ESTATICSVC_SHORT");
			CounterCreationDataCollection ccdc = new CounterCreationDataCollection();
			// The collection keeps the order of _performanceCounters. The AverageBase entry must
			// stay directly after its AverageTimer32 entry, because Windows links a base counter
			// to the counter just before it.
			foreach (CounterCreationData performanceCounter in _performanceCounters)
			{
				ccdc.Add(performanceCounter);
			}
			// SingleInstance matches the PerformanceCounter constructors below, which pass no
			// instance name.
			PerformanceCounterCategory.Create(_counterCategory,
				"Indicators for performance of Analytics (data server,web server & database)",
				PerformanceCounterCategoryType.SingleInstance, ccdc);
		}

		public bool ResetCounter(string counterName)
		{
			if (_initSuccess == false)
			{
				return false;
			}

			using (var counter = new PerformanceCounter(_counterCategory, counterName, false))
			{
				counter.RawValue = 0;
			}
			return true;
		}

		public bool IncreaseCounter(string counterName)
		{
			if (_initSuccess == false)
			{
				return false;
			}

			using (var counter = new PerformanceCounter(_counterCategory, counterName, false))
			{
				counter.Increment();
			}
			return true;
		}

	}

	public class PerformanceDiagnostics : PerformanceCounterBase
	{
		static PerformanceDiagnostics()
		{
			if (!_initSuccess.HasValue)
			{
				Initialize();
			}
		}

		// ================================================================================================================================
		// ---- Server (Web Server) -------------------------------------------------------------------------------------------------------
		// ================================================================================================================================

		public bool SetAvgXmlaRequestTimeFromWebServer(long ticks)
		{
			if (_initSuccess == false)
			{
				return false;
			}

			// Windows computes an AverageTimer32 as the change in its sum divided by the change in
			// its AverageBase count, so each request must add to both. For example, requests of
			// 100 and 300 ticks add 400 to the timer and 2 to the base, which shows as 200 ticks.
			using (var averageCounter = new PerformanceCounter(_counterCategory, AnalyticsPerformanceIndicator.AvgXmlaRequestProcessWebServer, false))
			using (var averageBaseCounter = new PerformanceCounter(_counterCategory, AnalyticsPerformanceIndicator.AvgXmlaRequestProcessBaseWebServer, false))
			{
				averageCounter.IncrementBy(ticks);
				averageBaseCounter.Increment();
				averageCounter.Close();
				averageBaseCounter.Close();
			}
			return true;
		}
	}
}
