/*
 * Contract for an analytics data source that reports its type, mode, name and description, is
 * produced through Create, initialises itself, and runs diagnostics for given context values.
 */
using System;
using Jallavik.Statistic.Services.SDK;

namespace CalteDex
{
    public interface IJallavikAnalyticsDataSource
    {
        DataSourceType Type { get; }

        DataSourceMode Mode { get; }

        String Name { get; }

        String Description { get; }

        IJallavikAnalyticsDataSource Create();

        void Initialize();

        String[] GetDiagnosticContextValues();

        IDiagnosticInfo[] Diagnostic(String[] diagnosticContextValue);
    }
}
