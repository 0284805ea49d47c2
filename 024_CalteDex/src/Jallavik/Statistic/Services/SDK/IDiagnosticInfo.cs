/*
 * Describes one diagnostic result: its context, result state, message and error code, plus
 * parameter arrays.
 */
using System;

namespace Jallavik.Statistic.Services.SDK
{
    public interface IDiagnosticInfo
    {
        String DiagnosticContext { get; }

        String[] AddParameters { get; set; }

        String ResultState { get; }
        
        String Message { get; }
        
        int ErrorCode { get; }
        
        String[] GetParameters();
    }
}
