/*
 * Lists projects with their call counts, then appends remainder rows. Execute runs ProjectTopCalls
 * for the per-project list and TotalExternalProjectCalls for an overall total (column 0) and an
 * undefined count (column 1). It copies each project row in source order and subtracts its count
 * from the total. A localised "other" row then holds what remains, and an "*undefined*" row is
 * added when that count is positive. The result has a string ProjectName column and an int
 * CallCounter column.
 */
using System;
using System.Data;

using MelmeDex.SDK;
using System.Globalization;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class ProjectTopCalls : JallavikCallAnalyticsModule
    {
         #region Fields
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
        #endregion Fields

        #region IJallavikAnalyticsModule Members

        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectTopCalls();
        }

        public override DataSet Execute(MelmeDex.SDK.IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                //parse time variables form command
                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);

                //Get Data from datasource
                DataSet dsProjectTopCalls = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.ProjectTopCalls);
                DataSet workingSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.TotalExternalProjectCalls);
                // Both stay 0 when the totals query returns no rows or returns DBNull.
                int totalCallCounter = 0;
                int callDurationUndefined = 0;
                if (workingSet.Tables[0].Rows.Count > 0)
                {
                    if (workingSet.Tables[0].Rows[0][0] != Convert.DBNull)
                        totalCallCounter = (int)workingSet.Tables[0].Rows[0][0];

                    if (workingSet.Tables[0].Rows[0][1] != Convert.DBNull)
                        callDurationUndefined = (int)workingSet.Tables[0].Rows[0][1];
                }


                //Create result dataset and table
                DataSet ds = new DataSet("NewDataSet");
                DataTable dt = new DataTable("DATAS");

                //PrepareDataTable
                dt.Columns.Add(new DataColumn("ProjectName"));
                dt.Columns.Add(new DataColumn("CallCounter", typeof(int)));

                ds.Tables.Add(dt);

                //Insert Datas into dataset
                foreach (DataRow dr in dsProjectTopCalls.Tables[0].Rows)
                {
                    DataRow zrow = ds.Tables[0].NewRow();
                    zrow["ProjectName"] = dr["project"];
                    zrow["CallCounter"] = dr["CallCounter"];
                    // Keeps a running remainder. For example, a total of 100 with projects at 40
                    // and 30 leaves 30 for the other row.
                    totalCallCounter -= (int)zrow["CallCounter"];
                    ds.Tables[0].Rows.Add(zrow);
                }

                // The other row needs at least one project row and a positive remainder. If the
                // project counts add up to more than the total, nothing is added.
                if (ds.Tables[0].Rows.Count > 0 && totalCallCounter > 0)
                {
                    // Sets the resource culture from the command's language before ID_OTHER is
                    // read; an unknown culture name makes the CultureInfo constructor throw.
                    ResAnalytics.Culture = new CultureInfo(command.Language);
                    DataRow zrow = ds.Tables[0].NewRow();
                    zrow["ProjectName"] = ResAnalytics.ID_OTHER;
                    zrow["CallCounter"] = totalCallCounter;
                    ds.Tables[0].Rows.Add(zrow);
                }

                // Added independently of the other row, even when the project list is empty.
                if (callDurationUndefined > 0)
                {
                    DataRow zrow = ds.Tables[0].NewRow();
                    zrow["ProjectName"] = "*undefined*";
                    zrow["CallCounter"] = callDurationUndefined;
                    ds.Tables[0].Rows.Add(zrow);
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

        /// <summary>
        /// Passes the user and the select text to ParseTeamSelect, which may rewrite the text
        /// through ref, and returns its result.
        /// </summary>
        private bool journalDataSource_PreRetrieveData(IJallavikAnalyticsUser authorisizedUser, ref string sqlSelect)
        {
            return ParseTeamSelect(authorisizedUser, ref sqlSelect);
        }

        public override System.Guid ID
        {
            get
            {
                // A fresh Guid is produced on every read.
                return Guid.NewGuid();
            }
        }

        public override string Name
        {
            get
            {
                return "ProjectTopCallsStatistic";
            }
        }

        public override string Description
        {
            get
            {
                return "Die 5 am häufigsten Anrufe";
            }
        }

        public override string Version
        {
            get
            {
                return "1.0";
            }
        }
        #endregion
    }
}
