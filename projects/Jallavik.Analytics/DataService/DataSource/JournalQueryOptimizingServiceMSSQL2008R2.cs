/*
 * Behaves like the 2008 variant: every query is marked supported, the method always returns false
 * without touching sqlSelect, and Create returns a new instance.
 */
namespace Jallavik.Analytics.DataService.DataSource
{
    public class JournalQueryOptimizingServiceMSSQL2008R2 : IJournalQueryOptimizingService
    {
        public bool OptimizedQueryForDbVersion(JounalSourceQuery query, ref string sqlSelect, out bool querySupported)
        {
            querySupported = true;
            return false;
        }

        public IJournalQueryOptimizingService Create()
        {
            return new JournalQueryOptimizingServiceMSSQL2008R2();
        }
    }
}
