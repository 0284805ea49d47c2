/*
 * Lists call counts per project from the journal, sorted by project name ascending. A direct
 * inbound count is added as inbound successes minus redirected ones. Projects with neither
 * outbound nor inbound successes are left out of the result.
 */
using System;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using CalteDex;
using NLog;


namespace Jallavik.Analytics.Statistics.Journal
{
    public class ProjectCountCallAnalytics : JallavikCallAnalyticsModule
     {
        #region Fields

        private static Logger _log = LogManager.GetCurrentClassLogger();

        #endregion

        #region AddIn Interface

        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectCountCallAnalytics();
        }

        public override System.Data.DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                // Only the span overload is used here and its value is discarded; the parse still
                // runs before the query.
                ParseTimeVariables(ref command, out TimeSpan _);
                ParseScopeVariable(ref command, true);

                var ret = new System.Data.DataSet("NewDataSet");

                var dt = new System.Data.DataTable("DATAS");
                dt.Columns.Add(new System.Data.DataColumn("Project", typeof(string)));
                dt.Columns.Add(new System.Data.DataColumn("CallTotalCount", typeof(int)));
                dt.Columns.Add(new System.Data.DataColumn("CallOutboundSuccess", typeof(int)));
                dt.Columns.Add(new System.Data.DataColumn("CallOutboundMissing", typeof(int)));
                dt.Columns.Add(new System.Data.DataColumn("CallInboundSuccess", typeof(int)));
                dt.Columns.Add(new System.Data.DataColumn("CallInboundMissing", typeof(int)));
                dt.Columns.Add(new System.Data.DataColumn("CallInboundSuccessRedirected", typeof(int)));
                dt.Columns.Add(new System.Data.DataColumn("CallInboundSuccessDirect", typeof(int)));
                ret.Tables.Add(dt);

                // Select with an empty filter returns all rows, here in ascending project order,
                // which the result keeps.
                foreach (System.Data.DataRow row in this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.ProjectCountCallStatistic).
                        Tables[0].Select("", "project asc"))
                {
                    var dr = ret.Tables[0].NewRow();
                    dr["Project"] = row["project"];
                    dr["CallTotalCount"] = row["callTotalCount"];
                    dr["CallOutboundSuccess"] = row["outboundCallsSuccess"];
                    dr["CallOutboundMissing"] = row["outboundCallsMissing"];
                    dr["CallInboundSuccess"] = row["inboundCallsSuccess"];
                    dr["CallInboundMissing"] = row["inboundCallsMissing"];
                    dr["CallInboundSuccessRedirected"] = row["inboundCallsSuccessRedirected"];
                    // inboundCallsSuccess must be a non-null int for this cast. For 8 successes
                    // with 3 redirected the direct count is 5; with no successes the redirected
                    // count is not read and direct is 0.
                    if ((int)row["inboundCallsSuccess"] > 0)
                    {
                        dr["CallInboundSuccessDirect"] = (int)row["inboundCallsSuccess"] - (int)row["inboundCallsSuccessRedirected"];
                    }
                    else
                    {
                        dr["CallInboundSuccessDirect"] = 0;
                    }

                    // A row is built for every project but only added when some call succeeded, so
                    // a project with only missed calls does not appear.
                    if (Convert.ToInt32(dr["CallOutboundSuccess"]) > 0
                        || Convert.ToInt32(dr["CallInboundSuccess"]) > 0)
                        ret.Tables[0].Rows.Add(dr);
                }
                return ret;
            }
            catch (Exception ex)
            {
                // Logged with the module name and rethrown unchanged.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        #region Descriptive

        public override Guid ID => Guid.NewGuid();

        public override string Name => "ProjectCountCallAnalytics";

        public override string Description => "Project incoming Auswertung ";

        public override string Version => "1.0";
        #endregion
        #endregion
    }
}
