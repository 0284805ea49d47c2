/*
 * Holds one process-wide list of data sources in static fields shared by every manager instance,
 * and hands out objects created from them by type and mode. LoadDataSources builds the list and
 * the user group source on the first construction and rebuilds both whenever SetTestMode or
 * SetTrailMode changes a flag. GetDataSource maps the two flags to a mode, with test taking
 * precedence over trail, then calls Create on the first matching source. The diagnostic methods
 * gather results from every source in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallavik.Analytics.DataService.DataSource;
using CalteDex;
using Jallavik.Statistic.Services.SDK;

namespace Jallavik.Analytics.DataService
{
    public class JallavikAnalyticsDatasourceManager : IJallavikAnalyticsDatasourceManager
    {
        /// <summary>
        /// Guards first-time loading in the constructor and the reloads in the mode setters; the
        /// getters and the diagnostic methods read the static fields without taking it.
        /// </summary>
        private static readonly object m_lock = new object();

        //################## Datasource management #######################################
        private static List<IJallavikAnalyticsDataSource> _statisticsDataSource = null;
        /// <summary>
        /// The user group source chosen at the last load; GetUserGroupDataSource returns what its
        /// Create produces, not this object itself.
        /// </summary>
        private static IJallavikAnalyticsDataSource _userGroupSource = null;

        /// <summary>
        /// Test mode starts off and trail mode on, so until SetTestMode or SetTrailMode switches one,
        /// every source is chosen in Trail mode.
        /// </summary>
        private static bool _testMode = false;
        private static bool _trailMode = true;

        public IJallavikAnalyticsDataSource GetDataSource(DataSourceType type)
        {
            // Test wins over trail: with both flags true the mode is Test, and Normal is used only
            // when both are false.
            DataSourceMode which = DataSourceMode.Normal;
            if (IsInTrailMode())
            {
                which = DataSourceMode.Trail;
            }
            if (IsInMockTestmode())
            {
                which = DataSourceMode.Test;
            }
            // Only the first source matching both the exact type and the current mode counts; when
            // none matches the method returns null instead of throwing.
            var dataSource = _statisticsDataSource.FirstOrDefault(ds => ds.Type == type && ds.Mode == which);
            if (dataSource != null)
            {
                // The caller receives what Create returns, not the shared list entry.
                return dataSource.Create();
            }
            return null;
        }

        public IJallavikUCServerUserGroupDataSource GetUserGroupDataSource()
        {
            // The cast throws InvalidCastException if the loaded source's Create returns something
            // that is not an IJallavikUCServerUserGroupDataSource.
            return (IJallavikUCServerUserGroupDataSource)_userGroupSource.Create();
        }
        internal JallavikAnalyticsDatasourceManager()
        {
            // The null check inside the lock keeps concurrent first constructions from loading
            // twice; later instances reuse the already loaded static list.
            lock (m_lock)
            {
                if (_statisticsDataSource == null)
                {
                    LoadDataSources();
                }
            }
        }

        //IJallavikAnalyticsDatasourceManager
        public string[] GetDiagnosticContextValues()
        {
            if (_statisticsDataSource == null)
            {
                LoadDataSources();
            }
            List<string> values = new List<string>();

            if (_statisticsDataSource != null)
            {
                foreach (var ds in _statisticsDataSource)
                {
                    string[] dataSourceValues = ds.GetDiagnosticContextValues();
                    // Sources returning null or an empty array add nothing; the values of all
                    // other sources are concatenated in list order.
                    if (dataSourceValues != null && dataSourceValues.Length > 0)
                    {
                        values.AddRange(dataSourceValues);
                    }
                }
            }
            return values.ToArray();
        }

        public IDiagnosticInfo[] Diagnostic(string[] diagnosticContextValue)
        {
            List<IDiagnosticInfo> diagInfoValues = new List<IDiagnosticInfo>();
            if (_statisticsDataSource == null)
            {
                LoadDataSources();
            }
            if (_statisticsDataSource != null)
            {
                foreach (var ds in _statisticsDataSource)
                {
                    var sourceInfos = ds.Diagnostic(diagnosticContextValue);
                    if (sourceInfos != null)
                    {
                        diagInfoValues.AddRange(sourceInfos);
                    }
                }
            }
            return diagInfoValues.ToArray();
        }

        public static void SetTestMode(bool bSwitch)
        {
            // The comparison happens before the lock, so passing the current value again is a
            // no-op and triggers no reload.
            if (bSwitch != _testMode)
            {
                lock (m_lock)
                {
                    _testMode = bSwitch;
                    // Reloading replaces both the list and the user group source, so later
                    // GetDataSource calls see the new mode; objects already handed out keep
                    // working with their old sources.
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
            return _trailMode == true;
        }
        /// <summary>
        /// Builds a new list and assigns the statics only at the end, so the shared list is swapped
        /// in only once it is fully built.
        /// </summary>
        private static void LoadDataSources()
        {
            var dataSources = new List<IJallavikAnalyticsDataSource>();
            // Initialize is called on this normal user group source before the mode checks below,
            // whichever source ends up being kept.
            IJallavikAnalyticsDataSource userGroupSource = new JallavikUCServerUserGroupDataSource();
            userGroupSource.Initialize();
            if (IsInTrailMode())
            {
                userGroupSource = new JallavikTrailUCServerUserGroupDataSource();
            }
            // Checked after trail so that with both flags set the mock source replaces the trail
            // one, matching the precedence in GetDataSource.
            if (IsInMockTestmode())
            {
                userGroupSource = new JallavikUCServerUserGroupMockDataSource();
            }

            dataSources.Add(userGroupSource);

            // The journal sources are added in every mode; GetDataSource chooses among them by
            // their Type and Mode properties.
            dataSources.Add(new MSSQLJounalSource());

            dataSources.Add(new JallavikTrailLJounalSource());

            dataSources.Add(new MelmeDex.DataSource.MSSQLJounalUnitTestSource());

            _userGroupSource = userGroupSource;
            _statisticsDataSource = dataSources;
        }
    }
}
