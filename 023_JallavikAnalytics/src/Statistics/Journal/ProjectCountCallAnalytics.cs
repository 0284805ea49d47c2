/*
 * Builds one row per project with outbound and inbound call counts from the journal data source.
 * Execute passes the command through the inherited time and scope parsers, runs
 * ProjectCountCallStatistic, and walks the result sorted by project name. Each source row is
 * mapped onto a new DATAS row, and direct inbound successes are derived from the totals. Projects
 * with no successful call in either direction are left out of the result.
 */
using System;
using System.Data;
using Jallavik.Analytics.DataService.DataSource;
using Jallavik.Analytics.DataService.JournalStorage;
using MelmeDex.SDK;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Counts the calls by time distribution in steps of one day
    /// </summary>
    public class ProjectCountCallAnalytics : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created once when the type is initialised, so ID is stable within a process but new on
        /// every run.
        /// </summary>
        private static readonly Guid _id = Guid.NewGuid();

        
        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectCountCallAnalytics();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan timeSpan;
                ParseTimeVariables(ref command, out timeSpan);
                // The parsers may replace the command by ref, so they run before the query.
                ParseScopeVariable(ref command, true);

                DataSet result = new DataSet("NewDataSet");
                DataTable dt = new DataTable("DATAS");
                dt.Columns.Add(new DataColumn("Project", typeof(String)));
                dt.Columns.Add(new DataColumn("CallTotalCount", typeof(Int32)));
                dt.Columns.Add(new DataColumn("CallOutboundSuccess", typeof(Int32)));
                dt.Columns.Add(new DataColumn("CallOutboundMissing", typeof(Int32)));
                dt.Columns.Add(new DataColumn("CallInboundSuccess", typeof(Int32)));
                dt.Columns.Add(new DataColumn("CallInboundMissing", typeof(Int32)));
                dt.Columns.Add(new DataColumn("CallInboundSuccessRedirected", typeof(Int32)));
                dt.Columns.Add(new DataColumn("CallInboundSuccessDirect", typeof(Int32)));
                result.Tables.Add(dt);

                DataSet temporaryResult = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.ProjectCountCallStatistic);
                // An empty filter keeps all rows, and the output follows ascending project order.
                DataRow[] temporaryResultRows = temporaryResult.Tables[0].Select("","project asc");
                DataRow rowToAdd = null;
                foreach (DataRow dr in temporaryResultRows)
                {
                    // NewRow gives a detached row with the DATAS schema; it joins the table only
                    // if added below, so skipped rows are simply discarded.
                    rowToAdd = result.Tables[0].NewRow();
                    rowToAdd["Project"] = dr["project"];
                    rowToAdd["CallTotalCount"] = dr["callTotalCount"];
                    rowToAdd["CallOutboundSuccess"] = dr["outboundCallsSuccess"];
                    rowToAdd["CallOutboundMissing"] = dr["outboundCallsMissing"];
                    rowToAdd["CallInboundSuccess"] = dr["inboundCallsSuccess"];
                    rowToAdd["CallInboundMissing"] = dr["inboundCallsMissing"];
                    rowToAdd["CallInboundSuccessRedirected"] = dr["inboundCallsSuccessRedirected"];
                    // The unboxing casts require the source counts to be stored as Int32.
                    if ((Int32)dr["inboundCallsSuccess"] > 0)
                    {
                        // Direct successes are successes minus redirected ones, e.g. 12 - 4 = 8.
                        rowToAdd["CallInboundSuccessDirect"] = (Int32)dr["inboundCallsSuccess"] - (Int32)dr["inboundCallsSuccessRedirected"];
                    }
                    else
                    {
                        // With no inbound successes the direct count is 0, whatever the redirected
                        // value holds.
                        rowToAdd["CallInboundSuccessDirect"] = 0;
                    }
                    // Keeps projects with at least one successful call in either direction. A
                    // project with 0 outbound and 0 inbound successes but 7 missed calls is
                    // dropped.
                    if (Convert.ToInt32(rowToAdd["CallOutboundSuccess"]) > 0 ||
                        Convert.ToInt32(rowToAdd["CallInboundSuccess"]) > 0)
                    {
                        result.Tables[0].Rows.Add(rowToAdd);
                    }

                }
                return result;
            }
            catch (Exception ex)
            {
                _log.ErrorException("A error occured during execution of statistic " + this.Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        public override Guid ID
        {
            get
            {
                return _id;
            }
        }

        public override string Name
        {
            get
            {
                return "ProjectCountCallAnalytics";
            }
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
