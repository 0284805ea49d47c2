/*
 * Supplies a base for top-N call statistics that returns a two-column partner/count table. It also
 * supplies a helper that computes the average duration of answered calls and a service-level
 * percentage.
 */
using System;
using System.Data;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex.Base;
using MelmeDex.SDK;

namespace Jallavik.Analytics.Statistics.Journal
{
    public abstract class TopStatisticBase : JallavikCallAnalyticsModule
    {
        protected DataSet GetResultDataSet()
        {
            var dataSet = new DataSet("NewDataSet");
            var dataTable = new DataTable("DATAS");
            dataTable.Columns.Add(new DataColumn("CallPartnerName"));
            dataTable.Columns.Add(new DataColumn("CallCounter", typeof (int)));
            dataSet.Tables.Add(dataTable);
            return dataSet;
        }
    }

internal class CalculationService
{
    /// <summary>
    /// Divides duration by answered calls (total minus missing) and rounds half to even, e.g. 300,
    /// 5, 2 gives 100 and 5, 2, 0 gives 2; it gives 0 when no call was answered.
    /// </summary>
    public int CalculateMiddleCallDuration(int duration, int totalCalls, int missingCalls)
    {
        if ((totalCalls - missingCalls) == 0)
        {
            return 0;
        }
        decimal result = Math.Round(Convert.ToDecimal((decimal) duration/(totalCalls - missingCalls)));
        return Convert.ToInt32(result);
    }

    public int CalculateServiceLevel(int totalCalls, int missingCalls)
    {
        if (totalCalls > 0)
        {
            // Share of calls not missed, e.g. 200 total and 10 missing: 10/2.0 = 5, so the result
            // is 95; when there are no calls it returns 100.
            return (int) (Math.Round(100.0 - (missingCalls/(totalCalls/100.0))));
        }
        return 100;
    }
}
}
