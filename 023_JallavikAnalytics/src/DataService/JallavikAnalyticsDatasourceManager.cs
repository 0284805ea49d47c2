/*
 * Keeps one process-wide set of data source objects in static fields and hands out fresh instances
 * of them by type and by the current mode. LoadDataSources rebuilds that set: it registers three
 * journal sources plus one user-group source chosen by the trail and test flags. It runs on first
 * construction, lazily from the diagnostic methods, and after each mode change. GetDataSource and
 * GetUserGroupDataSource call Create on the chosen source, while the diagnostic methods fan out
 * over every registered source and merge the answers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.IO;

using NLog;

using MelmeDex.SDK;
using Jallavik.Statistic.Services.SDK;
using MelmeDex.DataSource;
using Jallavik.Analytics.DataService.DataSource;

namespace Jallavik.Analytics.DataService
{
    /// <summary>
    /// Klasse zur Verwaltung der IJallavikAnalyticsDataSource, ermöglicht es auf Basis eines gins bzw. der Datasource selbst die Listen zu filtern
    /// </summary>
    public class JallavikAnalyticsDatasourceManager : IJallavikAnalyticsDatasourceManager
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Static, so all manager instances share these; LoadDataSources replaces each as a whole
        /// rather than changing it in place.
        /// </summary>
        private static List<IJallavikAnalyticsDataSource> _statisticsDataSource = null;
        private static IJallavikAnalyticsDataSource _userGroupSource = null;

        /// <summary>
        /// Trail mode starts on and test mode off, so until a setter changes them the trail
        /// user-group source is loaded and GetDataSource asks for TrailMode sources.
        /// </summary>
        private static bool _testMode = false;
        /// <summary>
        /// Guards construction and the mode setters; the getters and the diagnostic methods read
        /// the fields without it.
        /// </summary>
        private static object m_lock = new object();
        private static bool _trailMode = true;

        /// <summary>
        /// gibt den richtigen Datenbankzugriff
        /// Trail        -> Zeitraum einschränkung wenn es einen Journal zugriff gibt.
        /// Test         -> kein Zugriff auf die Journaldaten -> Übergabe eines DataSets anhand einer xml.
        /// AlternSource -> Default einstellung -> alle Datasouces sind bereitgestellt.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public IJallavikAnalyticsDataSource GetDataSource(DataSourceType type)
        {
            // Mock test mode takes precedence over trail mode: with both flags on the query below
            // looks for MockTestMode, and with neither it looks for AlternSource.
            DataSourceMode mode = DataSourceMode.AlternSource;

            if (IsInTrailMode())
            {
                mode = DataSourceMode.TrailMode;
            }

            if (IsInMockTestmode())
            {
                mode = DataSourceMode.MockTestMode;
            }

            // Matches on both type and mode, and the first registered match wins; with no match
            // the method returns null instead of throwing.
            var result = (from ds in _statisticsDataSource where ds.Type == type && ds.Mode == mode select ds).FirstOrDefault();

            if (result != null)
            {
                // Callers receive what Create returns, not the registered object itself.
                return result.Create();
            }

            return null;
        }

        public IJallavikUCServerUserGroupDataSource GetUserGroupDataSource()
        {
            // Creates from the source picked in LoadDataSources. The cast requires that source to
            // implement IJallavikUCServerUserGroupDataSource.
            return (IJallavikUCServerUserGroupDataSource)_userGroupSource.Create();
        }

        public string[] GetDiagnosticContextValues()
        {
            // Loads lazily when nothing is loaded yet, here without the lock the constructor
            // takes.
            if (_statisticsDataSource == null)
            {
                LoadDataSources();
            }

            List<string> diagnosticContexts = new List<string>();

            if (_statisticsDataSource != null)
            {
                foreach (IJallavikAnalyticsDataSource ds in _statisticsDataSource)
                {
                    // Sources returning null or an empty array add nothing; the rest are appended
                    // in registration order, duplicates kept.
                    var diagnosticInfos = ds.GetDiagnosticContextValues();

                    if (diagnosticInfos != null && diagnosticInfos.Length > 0)
                    {
                        diagnosticContexts.AddRange(diagnosticInfos);
                    }
                }
            }

            return diagnosticContexts.ToArray();
        }

        public IDiagnosticInfo[] Diagnostic(string[] diagnosticContextValue)
        {
            List<IDiagnosticInfo> result = new List<IDiagnosticInfo>();

            if (_statisticsDataSource == null)
            {
                LoadDataSources();
            }

            if (_statisticsDataSource != null)
            {
                foreach (IJallavikAnalyticsDataSource ds in _statisticsDataSource)
                {
                    // Every source receives the same context values and decides itself which
                    // apply; the mock user-group source answers OK regardless.
                    var diagnosticInfos = ds.Diagnostic(diagnosticContextValue);

                    if (diagnosticInfos != null)
                    {
                        result.AddRange(diagnosticInfos);
                    }
                }
            }

            return result.ToArray();
        }

        internal JallavikAnalyticsDatasourceManager()
        {
            // The lock with the null check inside makes concurrent first constructions load the
            // sources only once.
            lock (m_lock)
            {
                if (_statisticsDataSource == null)
                {
                    LoadDataSources();
                }
            }
        }

        public static void SetTestMode(bool bSwitch)
        {
            // Only a real change of the flag reloads; setting the current value again does
            // nothing. Objects handed out before the reload keep working with their old source.
            if (bSwitch != _testMode)
            {
                lock (m_lock)
                {
                    _testMode = bSwitch;
                    LoadDataSources();
                }
            }
        }

        public static void SetTrailMode(bool bSwitch)
        {
            if (bSwitch != _trailMode)
            {
                lock (m_lock)
                {
                    _log.Trace("Set Trail Mode to {0}", bSwitch);
                    _trailMode = bSwitch;
                    LoadDataSources();
                }
            }
        }

        public static bool IsInMockTestmode()
        {
            return _testMode;
        }

        public static bool IsInTrailMode()
        {
            return _trailMode;
        }

        /// <summary>
        /// Builds a complete new list and then assigns each static field in one step, so a reader
        /// sees either the old list or the new one.
        /// </summary>
        private static void LoadDataSources()
        {
            var dataSources = new List<IJallavikAnalyticsDataSource>();

            // The default source is created and initialised first; a trail or mock source
            // replacing it below is stored without an Initialize call here, and the mock check
            // runs last so it wins when both flags are on.
            IJallavikAnalyticsDataSource userGroupSource = new JallavikUCServerUserGroupDataSource();
            userGroupSource.Initialize();
            if (IsInTrailMode())
            {
                userGroupSource = new JallavikTrailUCServerUserGroupDataSource();
                _log.Trace("UCServer Datasource for trail mode set.");
            }

            if (IsInMockTestmode())
            {
                _log.Trace("UCServer Datasource for mock unit tests set.");
                userGroupSource = new JallavikUCServerUserGroupMockDataSource();
            }

            dataSources.Add(userGroupSource);

            // The journal sources are registered in every mode; GetDataSource picks among them by
            // their Mode.
            dataSources.Add(new MSSQLJounalSource());
            dataSources.Add(new JallavikTrailLJounalSource());

            dataSources.Add(new MSSQLJounalUnitTestSource());

            _userGroupSource = userGroupSource;
            _statisticsDataSource = dataSources;

        }
    }
}
