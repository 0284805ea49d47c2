/*
 * Lists per-project call durations from the journal query ProjectDurationCallStatistic. The rows
 * are ordered by project name, and each row also carries one average taken over all source rows.
 * Projects with no outbound and no inbound duration are left out of the output. If the source has
 * no rows, the empty table comes back. Any error is logged and rethrown.
 */
using System;
using System.Data;
using Jallavik.Analytics.DataService.DataSource;
using Jallavik.Analytics.DataService;
using CalteDex;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class ProjectDurationCallAnalytics : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectDurationCallAnalytics();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan timeSpan;
                ParseTimeVariables(ref command, out timeSpan);
                ParseScopeVariable(ref command, true);

                DataSet Datas = new DataSet("NewDataSet");
                DataTable dtDatas = new DataTable("DATAS");
                dtDatas.Columns.Add(new DataColumn("Project", typeof(string)));
                dtDatas.Columns.Add(new DataColumn("CallDurationTotalCount", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("CallDurationOutbound", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("CallDurationInbound", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("AvgDurationTotal", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("CallDurationInboundRedirect", typeof(int)));
                dtDatas.Columns.Add(new DataColumn("CallDurationInboundDirect", typeof(int)));
                Datas.Tables.Add(dtDatas);

                DataSet dsTemp = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.ProjectDurationCallStatistic);
                if (dsTemp.Tables[0].Rows.Count == 0)
                {
                    //Daten leer
                    return Datas;
                }

                //durchschnitt pro Knoten für alle Anrufe berechnen
                long averageOverAll = 0;
                // The early return above means Rows.Count is never zero here. The division is
                // integer division over every source row, including rows dropped later. For
                // example, totals of 100, 50 and 1 give 151 / 3 = 50.
                averageOverAll = (long)dsTemp.Tables[0].Compute("sum(callDurationTotalCount)", "") / dsTemp.Tables[0].Rows.Count;

                // An empty filter selects all rows, and the sort string orders them by project
                // ascending.
                foreach (DataRow dr in dsTemp.Tables[0].Select("", "project asc"))
                {
                    DataRow dataRow = Datas.Tables[0].NewRow();
                    dataRow["Project"] = dr["project"];
                    dataRow["CallDurationTotalCount"] = dr["callDurationTotalCount"];
                    dataRow["CallDurationOutbound"] = dr["outboundCallsDuration"];
                    dataRow["CallDurationInbound"] = dr["inboundCallsDuration"];
                    dataRow["AvgDurationTotal"] = averageOverAll;
                    dataRow["CallDurationInboundRedirect"] = dr["inboundCallsDurationRedirect"];
                    // Direct inbound duration is copied only when inbound duration is above zero;
                    // otherwise it is set to 0.
                    if ((int)dr["inboundCallsDuration"] > 0)
                        dataRow["CallDurationInboundDirect"] = dr["inboundCallsDurationDirect"];
                    else
                        dataRow["CallDurationInboundDirect"] = 0;
                    // A row is kept only if at least one of outbound or inbound is above zero.
                    // Dropped rows still counted in the average computed above.
                    if (Convert.ToInt32(dataRow["CallDurationOutbound"]) > 0 || Convert.ToInt32(dataRow["CallDurationInbound"]) > 0)
                        Datas.Tables[0].Rows.Add(dataRow);
                }

                return Datas;
            }
            catch (Exception exc)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", this.Name, exc);
                throw;
            }
        }

        public override Guid ID
        {
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "ProjectDurationCallAnalytics"; }
        }

        public override string Description
        {
            get { return "Project incoming Auswertung "; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }
    }
}
