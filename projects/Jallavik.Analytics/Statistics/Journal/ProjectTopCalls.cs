/*
 * Lists projects by call count, then adds a remainder row and a row for calls without a project.
 * Two journal queries run: ProjectTopCalls gives the per-project rows, and
 * TotalExternalProjectCalls gives a total in column 0 and the count without a project in column 1.
 * Each project's count is subtracted from the total. Whatever is left above zero becomes the
 * "other" row, e.g. 100 total minus 40 and 30 leaves 30. Any error is logged and rethrown.
 */
using System;
using System.Data;
using Jallavik.Analytics.DataService.DataSource;
using Jallavik.Analytics.DataService;
using MelmeDex;
using CalteDex;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class ProjectTopCalls : JallavikCallAnalyticsModule
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectTopCalls();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                
                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);
                
                DataSet dsProjects = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.ProjectTopCalls);

                DataSet dsTimeStatistics = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.TotalExternalProjectCalls);

                int callCounterTotalCalls = 0;
                int callCounterTotalCallsWOProject = 0;
                // Both counters stay zero when the totals query returns no row or a DBNull value.
                if (dsTimeStatistics.Tables[0].Rows.Count > 0)
                {
                    if (dsTimeStatistics.Tables[0].Rows[0][0] != Convert.DBNull)
                        callCounterTotalCalls = (int)dsTimeStatistics.Tables[0].Rows[0][0];
                    if (dsTimeStatistics.Tables[0].Rows[0][1] != Convert.DBNull)
                        callCounterTotalCallsWOProject = (int)dsTimeStatistics.Tables[0].Rows[0][1];
                }

                DataSet Datas = new DataSet("NewDataSet");
                DataTable dtDatas = new DataTable("DATAS");
                dtDatas.Columns.Add(new DataColumn("ProjectName"));
                dtDatas.Columns.Add(new DataColumn("Team"));
                dtDatas.Columns.Add(new DataColumn("CallCounter", typeof(int)));
                Datas.Tables.Add(dtDatas);


                foreach (DataRow dr in dsProjects.Tables[0].Rows)
                {
                    DataRow row = Datas.Tables[0].NewRow();
                    row["ProjectName"] = dr["project"];
                    row["Team"] = "";
                    row["CallCounter"] = dr["CallCounter"];
                    // The cast reads back the value just stored in the int column, so the
                    // subtraction uses the copied project count.
                    callCounterTotalCalls -= (int)row["CallCounter"];
                    Datas.Tables[0].Rows.Add(row);
                }

                // The remainder row is added only when at least one project row exists and the
                // remainder is positive.
                if (Datas.Tables[0].Rows.Count > 0 && callCounterTotalCalls > 0)
                {

                    System.Globalization.CultureInfo CurrentCultureInfo = new Common().GetAvailableResourceCultureInfo(command.Language);
                    // Culture is set through the type name, so it is a static setting. It changes
                    // for every later user of AnalyticsDataService, and it is set before ID_OTHER
                    // is read.
                    AnalyticsDataService.Culture = CurrentCultureInfo;

                    DataRow row = Datas.Tables[0].NewRow();
                    row["ProjectName"] = AnalyticsDataService.ID_OTHER;
                    row["Team"] = "*";
                    row["CallCounter"] = callCounterTotalCalls;
                    Datas.Tables[0].Rows.Add(row);
                }
              
                // The undefined row does not depend on the project rows, so it can be the only row
                // in the output.
                if (callCounterTotalCallsWOProject > 0)
                {
                    DataRow row = Datas.Tables[0].NewRow();
                    row["ProjectName"] = "*undefined*";
                    row["Team"] = "*";
                    row["CallCounter"] = callCounterTotalCallsWOProject;
                    Datas.Tables[0].Rows.Add(row);
                }
                return Datas;
            }
            catch (Exception exc)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", this.Name, exc);
                throw;
            }
        }

        private bool journalDataSource_PreRetrieveData(IJallavikAnalyticsUser authorisizedUser, ref string sqlSelect)
        {
            return ParseTeamSelect(authorisizedUser, ref sqlSelect);
        }

        /// <summary>
        /// A fresh Guid is returned on every read.
        /// </summary>
        public override Guid ID
        {
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "ProjectTopCallsStatistic"; }
        }

        public override string Description
        {
            get { return "Die 5 am häufigsten Anrufe"; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }
    }
}
