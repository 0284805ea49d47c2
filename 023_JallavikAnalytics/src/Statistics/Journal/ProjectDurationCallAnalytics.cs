/*
 * Lists call durations per project, each with a shared average over all projects. Execute parses
 * the time and scope variables, runs ProjectDurationCallStatistic, and returns the empty table if
 * nothing comes back. Otherwise it sums callDurationTotalCount over all source rows and divides by
 * the row count. Each source row is then copied, sorted by project, into the result with that
 * average attached. Projects whose outbound and inbound durations are both zero are left out of
 * the output.
 */
using System;
using MelmeDex.SDK;
using Jallavik.Analytics.DataService.DataSource;
using System.Data;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class ProjectDurationCallAnalytics : JallavikCallAnalyticsModule
    {
        #region Fields
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created once when the type initialises and shared by all instances; a new process gets a
        /// different value.
        /// </summary>
        private static readonly Guid _id = Guid.NewGuid();
        #endregion Fields

        #region Methods
        #region IJallavikAnalyticsModule Members

        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectDurationCallAnalytics();
        }
        public override System.Guid ID
        {
            get
            {
                // The same Guid is returned on every read, so the module can be matched by its ID.
                return  _id;
            }
        }

        public override string Name
        {
            get
            {
                return "ProjectDurationCallAnalytics";
            }
        }

        public override string Description
        {
            get
            {
                return "Project incoming Auswertung ";
            }
        }

        public override string Version
        {
            get
            {
                return "1.0";
            }
        }

     
        public override DataSet Execute(MelmeDex.SDK.IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                //parse time variables form command
                TimeSpan ts;
                ParseTimeVariables(ref command, out ts);

                //parse scope var if given
                ParseScopeVariable(ref command, true);

                //Create result dataset and table
                DataSet ds = new DataSet("NewDataSet");
                DataTable dt = new DataTable("DATAS");
                dt.Columns.Add(new DataColumn("Project", typeof(string)));
                dt.Columns.Add(new DataColumn("CallDurationTotalCount", typeof(int)));
                dt.Columns.Add(new DataColumn("CallDurationOutbound", typeof(int)));
				dt.Columns.Add(new DataColumn("CallDurationInbound", typeof(int)));
                dt.Columns.Add(new DataColumn("AvgDurationTotal", typeof(int)));

				dt.Columns.Add(new DataColumn("CallDurationInboundRedirect", typeof(int)));
				dt.Columns.Add(new DataColumn("CallDurationInboundDirect", typeof(int)));
                
                ds.Tables.Add(dt);

                //Get Data from datasource
                DataSet workingSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.ProjectDurationCallStatistic);
                // Returning here also keeps the division below from running with a row count of
                // zero.
                if (workingSet.Tables[0].Rows.Count == 0)
                    return ds;

                //Calc middle CallLength all projects
                long avgDurationTotal = 0;
                long callDurationTotalCount = (long) workingSet.Tables[0].Compute("sum(callDurationTotalCount)", String.Empty);
                // Integer division over every source row, so a sum of 900 across 4 rows gives 225.
                // Rows dropped later still count toward the divisor.
                avgDurationTotal = callDurationTotalCount / workingSet.Tables[0].Rows.Count;

                // An empty filter selects every row, sorted by project name ascending.
                DataRow[] rows = workingSet.Tables[0].Select("", "project asc");
                
				foreach (DataRow dr in rows)
                {
                    DataRow ndr = ds.Tables[0].NewRow();
                    ndr["Project"] = dr["project"];
                    ndr["CallDurationTotalCount"] = dr["callDurationTotalCount"];
                    ndr["CallDurationOutbound"] = dr["outboundCallsDuration"];
                    ndr["CallDurationInbound"] = dr["inboundCallsDuration"];
                    // The direct inbound duration is copied only when the total inbound duration
                    // is positive; otherwise it is 0.
                    if ((int)dr["inboundCallsDuration"] > 0)
					ndr["CallDurationInboundDirect"] = dr["inboundCallsDurationDirect"];
					else
						ndr["CallDurationInboundDirect"] = 0;
                    ndr["AvgDurationTotal"] = avgDurationTotal;
					ndr["CallDurationInboundRedirect"] = dr["inboundCallsDurationRedirect"];
                    // A project is kept when either its outbound or its inbound duration is
                    // positive.
                    if (Convert.ToInt32(ndr["CallDurationOutbound"]) > 0 ||
                        Convert.ToInt32(ndr["CallDurationInbound"]) > 0)
                        ds.Tables[0].Rows.Add(ndr);
                }

                return ds;
            }
            catch (Exception ex)
            {
                _log.ErrorException("A error occured during execution of statistic " + Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }
        #endregion
        #endregion
    }
}
