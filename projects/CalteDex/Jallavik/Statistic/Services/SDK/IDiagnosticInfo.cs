namespace Jallavik.Statistic.Services.SDK
{
    /// <summary>
    /// Describes the result of a diagnostic request.
    /// </summary>
    public interface IDiagnosticInfo
    {
        /// <summary>
        /// Matches one of the values from GetDiagnosticContextValues.
        /// </summary>
        string DiagnosticContext { get; }

        string ResultState { get; }

        string Message { get; }

        int ErrorCode { get; }

        string[] AddParameters { get; set; }

        string[] GetParameters();
    }
}
