/*
 * Unit-test variant of the journal data source that reports UnitTestMode and its own name, and
 * answers every diagnostic request with an empty list. Create builds and initializes an instance,
 * then sets the shared server version to MSSQL_2008R2 and installs the matching query optimizer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelmeDex.SDK;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.Physical;
using Jallavik.Analytics.Registry;
using Jallavik.Analytics.DataService.DataSource;
using NLog;

namespace MelmeDex.DataSource
{
    ///////////////////////////////////////////////////////////////////////////////
    /// Datasource for the unit tests
    ///////////////////////////////////////////////////////////////////////////////
    public class MSSQLJounalUnitTestSource : MSSQLJounalSource
    {
        #region private members

        static Logger _log = LogManager.GetCurrentClassLogger();

        #endregion

        #region DataSource Member

        public override DataSourceMode Mode
        {
            get { return DataSourceMode.UnitTestMode; }
        }

        public override string Name
        {
            get { return "MSSQLJounalUnitTestSource"; }
        }

        #endregion

        #region IDiagnostic member

        /// <summary>
        /// Ignores all requested actions, so none of the base class's migration, upgrade or
        /// snapshot actions run.
        /// </summary>
        public override Jallavik.Statistic.Services.SDK.IDiagnosticInfo[] Diagnostic(string[] diagnosticContextValue)
        {
            List<Jallavik.Statistic.Services.SDK.IDiagnosticInfo> info = new List<Jallavik.Statistic.Services.SDK.IDiagnosticInfo>();
           
            return info.ToArray();
        }
        #endregion

        #region IJallavikAnalyticsDataSource Member

        public override IJallavikAnalyticsDataSource Create()
        {
            MSSQLJounalUnitTestSource dataSource = null;
            try
            {
                dataSource = new MSSQLJounalUnitTestSource();
                dataSource.Initialize();

                // These are static fields of MSSQLJounalSource, so the assignment affects every
                // data source instance in the process, not only the one returned.
                m_dbVersion = enumDbServerVersion.MSSQL_2008R2;
                
                m_queryOptimizer = new JournalQueryOptimizingServiceMSSQL2008R2();

            }
            catch (Exception e)
            {
                // If Initialize throws, the error is logged and the constructed but uninitialized
                // instance is still returned. If the constructor throws, null is returned and the
                // static fields stay unchanged.
                _log.ErrorException("Can´t create datasource MSSQLJounalUnitTestSource {0}", e);
                _log.Error("Can´t create datasource MSSQLJounalUnitTestSource {0}", e.Message);
            }
            return dataSource;
        }

        #endregion
    }
}
