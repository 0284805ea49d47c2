/*
 * Lets an implementation replace the query text for a given JounalSourceQuery and hand out new
 * instances through Create.
 */
namespace Jallavik.Analytics.DataService.DataSource
{
    public interface IJournalQueryOptimizingService
    {
        bool OptimizedQueryForDbVersion(JounalSourceQuery query, ref string sqlSelect, out bool querySupported); 
        IJournalQueryOptimizingService Create(); 
    }
}
