/*
 * Splits total external project call duration into per-project slices plus leftover rows. Execute
 * parses the command, runs a top-projects-by-duration query and a total-duration query, swaps the
 * first two space-separated words of each project name, and subtracts each listed duration from
 * the total. What remains becomes an "other" row labelled in the command's language. A separate
 * undefined duration becomes a "*undefined*" row. Both extra rows are appended after the listed
 * projects in a NewDataSet/DATAS table.
 */
using System;
using System.Data;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex.SDK;
using NLog;
using MelmeDex;

namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Counts the calls which a longer duration 
    /// </summary>
    public class ProjectTopCallsDuration : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectTopCallsDuration();
        }

        /// <summary>
        /// ProjectName has no explicit type and so defaults to string. CallDuration is Int64, so
        /// the subtraction below can unbox it as a long.
        /// </summary>
        protected DataSet GetResultDataSet()
        {
            DataSet result = new DataSet("NewDataSet");
            DataTable dt = new DataTable("DATAS");
            dt.Columns.Add(new DataColumn("ProjectName"));
            dt.Columns.Add(new DataColumn("CallDuration", typeof(Int64)));
            result.Tables.Add(dt);
            return result;
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                // This overload takes no out values; like the scope parser, it runs before both
                // queries so that they share the rewritten command.
                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);

                DataSet externCallResult = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.ProjectTopCallsByDuration);
                DataSet totalCallDurationResult = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.TotalExternalProjectCallsDuration);

                Int64 totalCallDuration = 0;
                Int64 undefinedDuration = 0;
                // With no totals row both values stay 0, so neither the other row nor the
                // undefined row appears.
                if (totalCallDurationResult.Tables[0].Rows.Count > 0)
                {
                    // The first column is the total and the second the undefined part; the casts
                    // need Int32 values, which then widen to Int64.
                    totalCallDuration = (Int32)totalCallDurationResult.Tables[0].Rows[0][0];
                    undefinedDuration = (Int32)totalCallDurationResult.Tables[0].Rows[0][1];
                }

                 

                DataSet externCallResultOut = GetResultDataSet();

                
                foreach (DataRow externCallRow in externCallResult.Tables[0].Rows)
                {
                    DataRow dr = externCallResultOut.Tables[0].NewRow();

                    String projectNameO =  externCallRow["project"].ToString();
                    string[] projectSplit = projectNameO.Split((char)32);
                    String projectName = "";
                    // Two or more parts swap the first two and drop the rest, e.g. "Alpha Beta"
                    // becomes "Beta Alpha" and "Alpha Beta Gamma" becomes "Beta Alpha". A name
                    // without a space, or an empty one, passes through unchanged.
                    if (projectSplit.Length > 1)
                    {
                        projectName = projectSplit[1] + (char)32 + projectSplit[0];
                    }
                    else
                    {
                        projectName = projectSplit[0];
                    }
                    
                    dr["ProjectName"] = projectName;
                    dr["CallDuration"] = externCallRow["CallDuration"];
                    externCallResultOut.Tables[0].Rows.Add(dr);
                    // Reads back the Int64 stored in the row, so the remainder shrinks with each
                    // project, e.g. 1000 - 400 - 250 = 350.
                    totalCallDuration -= (Int64)dr["CallDuration"];
                }

                // The other row needs at least one listed project and a positive remainder. When
                // the listed durations reach or exceed the total, nothing is added.
                if (externCallResultOut.Tables[0].Rows.Count > 0 && totalCallDuration > 0)
                {
                    // Set before ID_OTHER is read so the label follows command.Language; an
                    // unknown culture name throws and goes through the catch.
                    ResAnalytics.Culture = new System.Globalization.CultureInfo(command.Language);

                    DataRow otherRow = externCallResultOut.Tables[0].NewRow();

                    otherRow["ProjectName"] = ResAnalytics.ID_OTHER ;
                    otherRow["CallDuration"] = totalCallDuration;
                    externCallResultOut.Tables[0].Rows.Add(otherRow);
                }
                // Added independently of the listed rows and after the other row, so it can be the
                // only row in the result.
                if (undefinedDuration > 0)
                {
                    DataRow undefinedRow = externCallResultOut.Tables[0].NewRow();
                    undefinedRow["ProjectName"] = "*undefined*"; ;
                    undefinedRow["CallDuration"] = undefinedDuration;
                    externCallResultOut.Tables[0].Rows.Add(undefinedRow);
                }

               

                return externCallResultOut;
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
                return Guid.NewGuid();
            }
        }

        public override string Name
        {
            get
            {
                return "ProjectTopCallsByDurationStatistic";
            }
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
