using System;

namespace CalteDex
{
    using Jallavik.Statistic.Services.SDK;

    /// <summary>
    /// defines the used data source type
    /// </summary>
    public enum DataSourceType
    {
        /// <summary>
        /// Value names are used to pick data sources, so renaming them changes lookups.
        /// </summary>
        Journal,
        TeamMember,
    }

    /// <summary>
    /// defines the used data source mode mode
    /// </summary>
    public enum DataSourceMode
    {
        Normal,
        /// <summary>
        /// Spelled as it stands; values are compared by name or ordinal, so keep both stable.
        /// </summary>
        Trail,
        Test,
    }

    /// <summary>
    /// A pluggable data source; Create returns a new instance rather than this one.
    /// </summary>
    public interface IJallavikAnalyticsDataSource
    {
        DataSourceType Type { get; }

        DataSourceMode Mode { get; }

        string Name { get; }
        
        string Description { get; }

        /// <summary>
        /// Factory on an instance, so a loaded prototype can produce fresh working copies.
        /// </summary>
        IJallavikAnalyticsDataSource Create();

        void Initialize();

        /// <summary>
        /// Gets the diagnostic context values.
        /// </summary>
        /// <returns>an array of valid diagnostic context values</returns>
        string[] GetDiagnosticContextValues();

        /// <summary>
        /// Method to perfom a diagnostic request
        /// </summary>
        /// <param name="diagnosticContextValue"></param>
        /// <returns></returns>
        IDiagnosticInfo[] Diagnostic(string[] diagnosticContextValue);
    }
}
