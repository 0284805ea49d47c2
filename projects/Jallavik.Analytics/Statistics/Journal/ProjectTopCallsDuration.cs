/*
 * Breaks external call duration down by project. Execute reads the top projects by duration and
 * the total external duration from two journal queries, then adds one row for each top project. It
 * then adds an "other" row with what the top projects leave of the total, and an "*undefined*" row
 * for duration the journal reports without a project. GetResultDataSet supplies the empty result
 * schema.
 */
using System;
using System.Data;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using CalteDex;
using NLog;


namespace Jallavik.Analytics.Statistics.Journal
{
    public class ProjectTopCallsDuration : JallavikCallAnalyticsModule
     {
        #region Fields

        private static Logger _log = LogManager.GetCurrentClassLogger();

        #endregion

        #region AddIn Interface

        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectTopCallsDuration();
        }

        /// <summary>
        /// Team and LineUserName are untyped text columns; CallDuration is typed long and is read
        /// back with a long cast in Execute.
        /// </summary>
        protected DataSet GetResultDataSet()
        {
            var ergDs = new DataSet("NewDataSet");
            var dt = new DataTable("DATAS");
            dt.Columns.Add(new DataColumn("ProjectName"));
            dt.Columns.Add(new DataColumn("Team"));
            dt.Columns.Add(new DataColumn("CallDuration", typeof(long)));
            dt.Columns.Add(new DataColumn("LineUserName"));
            ergDs.Tables.Add(dt);

            return ergDs;
        }
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);

                var frTopCalls = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.ProjectTopCallsByDuration);

                var gesamtExtDs = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.TotalExternalProjectCallsDuration);
                long outGesamt = 0;
                long noProject = 0;
                // The first row holds the total external duration in column 0 and the duration
                // without a project in column 1; both must be boxed ints for the casts. With no
                // row, both stay 0.
                if (gesamtExtDs.Tables[0].Rows.Count > 0)
                {
                    outGesamt = (int)gesamtExtDs.Tables[0].Rows[0][0];
                    noProject = (int)gesamtExtDs.Tables[0].Rows[0][1];
                }
                var ergDs = GetResultDataSet();
                
                foreach (DataRow row in frTopCalls.Tables[0].Rows)
                {
                    var erRow = ergDs.Tables[0].NewRow();
                    erRow["ProjectName"] = row["project"].ToString();
                    erRow["Team"] = "";
                    erRow["CallDuration"] = row["CallDuration"];
                    ergDs.Tables[0].Rows.Add(erRow);

                    // The remainder shrinks by each top project's duration: a total of 1000 with
                    // top rows of 400 and 300 leaves 300 for the other row.
                    outGesamt = outGesamt - (long)erRow["CallDuration"];
                }
                // The other row needs at least one top project and a positive remainder.
                if (ergDs.Tables[0].Rows.Count > 0 && outGesamt > 0)
                {
                    // Culture is assigned before ID_OTHER is read for the row's label.
                    AnalyticsDataService.Culture = new DataService.Common().GetAvailableResourceCultureInfo(command.Language);
                    var erRow = ergDs.Tables[0].NewRow();
                    erRow["ProjectName"] = AnalyticsDataService.ID_OTHER;
                    erRow["Team"] = "*";
                    erRow["CallDuration"] = outGesamt;
                    ergDs.Tables[0].Rows.Add(erRow);
                }
                // The undefined row is added whenever its duration is positive, even with no top
                // projects.
                if (noProject > 0)
                {
                    var erRow = ergDs.Tables[0].NewRow();
                    erRow["ProjectName"] = "*undefined*";
                    erRow["Team"] = "*";
                    erRow["CallDuration"] = noProject;
                    ergDs.Tables[0].Rows.Add(erRow);
                }

                return ergDs;
            }
            catch (Exception ex)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }
        #region Descriptive

        public override Guid ID => Guid.NewGuid();

        public override string Name => "ProjectTopCallsByDurationStatistic";

        public override string Description => "Die 5 am häufigsten Anrufe";

        public override string Version => "1.0";
        #endregion
        #endregion
    }
}
