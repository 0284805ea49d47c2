/*
 * Implements IJournalQueryOptimizingService for this database version without rewriting anything:
 * every query is reported as supported, sqlSelect is left unchanged and false is returned. Create
 * returns a new instance.
 */
namespace Jallavik.Analytics.DataService.DataSource
{
    public class JournalQueryOptimizingServiceMSSQL2014 : IJournalQueryOptimizingService
    {
        public bool OptimizedQueryForDbVersion(JounalSourceQuery query, ref string sqlSelect, out bool querySupported)
        {
            querySupported = true;
           
            return false;
        }
        #region IJournalQueryOptimizingService Member

        public IJournalQueryOptimizingService Create()
        {
            return new JournalQueryOptimizingServiceMSSQL2014();
        }

        #endregion
    }
}
