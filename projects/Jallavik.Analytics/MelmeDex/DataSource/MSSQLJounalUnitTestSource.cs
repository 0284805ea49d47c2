/*
 * Supplies a test-mode MSSQL journal data source that reports Mode as Test and returns an empty
 * diagnostics array. Create builds and initializes a new instance, then sets the MSSQL 2012
 * version and query optimizer fields.
 */
using CalteDex;
using System;
using System.Collections.Generic;
using System.Linq;
using MelmeDex;

using Jallavik.Analytics.DataService.DataSource;

using Jallavik.Statistic.Services.SDK;

namespace MelmeDex.DataSource
{
  public class MSSQLJounalUnitTestSource : Jallavik.Analytics.DataService.DataSource.MSSQLJounalSource
  {
    private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

    public override DataSourceMode Mode
    {
      get { return DataSourceMode.Test; }
    }

    public override string Name
    {
      get { return "MSSQLJounalUnitTestSource"; }
    }

    public override IDiagnosticInfo[] Diagnostic(string[] diagnosticContextValue)
    {
      List<IDiagnosticInfo> ret = new List<IDiagnosticInfo>();

      return ret.ToArray();
    }

    public override IJallavikAnalyticsDataSource Create()
    {
      MSSQLJounalUnitTestSource dataSource = null;
      try
      {
        dataSource = new MSSQLJounalUnitTestSource();
        dataSource.Initialize();

        m_dbVersion = enumDbServerVersion.MSSQL_2012;
        m_queryOptimizer = new JournalQueryOptimizingServiceMSSQL2012();
      }
      catch (Exception exc)
      {
        // If the constructor throws, null is returned. If Initialize or a later step throws, the
        // instance that was already constructed is still returned after the error is logged.
        _log.Error("Can´t create datasource MSSQLJounalUnitTestSource ", exc);
      }
      return dataSource;
    }

 }
}
