/*
 * Declines to rewrite journal queries for this database version: every query is marked supported,
 * sqlSelect is left untouched, and false is returned.
 */
namespace Jallavik.Analytics.DataService.DataSource
{
    public class JournalQueryOptimizingServiceMSSQL2012 : IJournalQueryOptimizingService
    {
        public bool OptimizedQueryForDbVersion(JounalSourceQuery query, ref string sqlSelect, out bool querySupported)
        {
            querySupported = true;

            return false;
        }

        public IJournalQueryOptimizingService Create()
        {
            return new JournalQueryOptimizingServiceMSSQL2012();
        }
    }
}
