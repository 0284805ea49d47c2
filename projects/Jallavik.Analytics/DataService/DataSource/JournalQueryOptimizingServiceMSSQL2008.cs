/*
 * Declines every journal query optimization: each query is reported as supported, sqlSelect is
 * left unchanged, the method returns false, and Create returns a fresh instance.
 */
namespace Jallavik.Analytics.DataService.DataSource
{
    public class JournalQueryOptimizingServiceMSSQL2008 : IJournalQueryOptimizingService
    {
        public bool OptimizedQueryForDbVersion(JounalSourceQuery query, ref string sqlSelect, out bool querySupported)
        {
            querySupported = true;
            return false;
        }

        public IJournalQueryOptimizingService Create()
        {
            return new JournalQueryOptimizingServiceMSSQL2008();
        }
    }
}
