/*
 * Base for journal top statistics that compare two periods; it supplies an empty result layout.
 */
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using CalteDex;
using NLog;
using System.Data;

namespace Jallavik.Analytics.Statistics.Journal
{
    public abstract class TopStatisticBaseCompare : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// Each call returns a fresh empty DATAS table with CallPartnerName plus int CallCounter
        /// and Compare_CallCounter; the project statistics deriving from it build their own layouts
        /// instead.
        /// </summary>
        protected DataSet GetResultDataSet()
        {
            DataSet result = new DataSet("NewDataSet");
            DataTable table = new DataTable("DATAS");
            table.Columns.Add(new DataColumn("CallPartnerName"));
            table.Columns.Add(new DataColumn("CallCounter", typeof(int)));
            table.Columns.Add(new DataColumn("Compare_CallCounter", typeof(int)));
            result.Tables.Add(table);

            return result;
        }
    }
}
