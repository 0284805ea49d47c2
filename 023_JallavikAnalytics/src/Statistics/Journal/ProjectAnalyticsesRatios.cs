/*
 * Computes one row of call ratios for a set of projects from the journal data source. When the
 * statement holds a "[projects] = '@TOP..." placeholder, Execute first runs ProjectTopList on a
 * cloned command and splices the returned project names into the statement as a comma-separated
 * list. The rewritten command then goes through the inherited time and scope parsers and the
 * ProjectRatiosStatistics query. The first row flagged ratiosValues=1 fills a single output row of
 * counts, a minute total, an average wait and CalculationService results. The output always has
 * exactly one row, which holds the column defaults when the query yields nothing.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using NLog;
using MelmeDex.SDK;
using Jallavik.Analytics.DataService.JournalStorage;
using Jallavik.Analytics.DataService.DataSource;
using System.Data;
using Jallavik.Analytics.DataService;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class ProjectAnalyticsesRatios : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();
 
        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectAnalyticsesRatios();
        }
         
        /// <summary>
        /// guid that uniquely identifies the analytic
        /// </summary>
        public override Guid ID
        {
            get
            {
                return Guid.NewGuid();
            }
        }

         /// <summary>
        /// name of jallavik analytic
        /// </summary>
        public override string Name
        {
            get
            {
                return "ProjectAnalyticsesRatios";
            }
        }
        /// <summary>
        /// description of jallavik analytic
        /// </summary>
        public override string Description
        {
            get { return "Zeitlicher verlauf der telephonie Aktivitäten"; }
        }
        public override string Version
        {
            get { return "1.0"; }
        }

        /// <summary>
        /// Ignores the role list, so any caller may run this analytic.
        /// </summary>
        public override bool CanExecute(List<IJallavikAnalyticsUserRole> roles)
        {
            return true;
           
        }
 
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {                 
                TimeSpan timeSpan;
                DateTime dateTime;

                IJallavikAnalyticsCommand topCommand;
                //check for project1-3 parameter: @TOP=3
                if (command.Statement.IndexOf("[projects] = '@TOP") >= 0)
                {
                    IAnalyticsDatabaseDatasource dataSource = (IAnalyticsDatabaseDatasource)new JallavikAnalyticsDatasourceManager().GetDataSource(DataSourceType.JallavikAnalyticsJournalDatasource);
                    DataSet projectInfo;
                    //get Projects
                    topCommand = command.Clone();
                    topCommand.Statement = topCommand.Statement.Replace("[projects]", "projects");
                    projectInfo = new Core.ProjectTopList().Execute(user, topCommand);
                    String projectsStr = "[projects] = '";  
                    foreach(DataRow projectRow in projectInfo.Tables[0].Rows){
                       
                        // For rows Alpha and Beta this builds "[projects] = 'Alpha,Beta,".
                        projectsStr = projectsStr + projectRow["ProjectName"].ToString()+ ",";
                    }
                    if (projectInfo.Tables[0].Rows.Count > 0)
                    {
                        // Drops the trailing comma and closes the quote, giving "[projects] =
                        // 'Alpha,Beta'".
                        projectsStr = projectsStr.Substring(0, projectsStr.Length - 1) + "'";
                    }
                    else
                    {
                        // With no projects, a fixed value is substituted so that the statement
                        // still holds a quoted value.
                        projectsStr = "[projects] = '-*-'";
                    }

                    Int32 indx = command.Statement.IndexOf("[projects] = '@TOP");
                    // "[projects] = '" is 14 characters, so the opening quote sits at indx+13 and
                    // '@' at indx+14, and the search from indx+15 finds the closing quote. If
                    // there is no closing quote, indxE is -1 and Substring throws, which the catch
                    // logs and rethrows.
                    Int32 indxE = command.Statement.IndexOf("'", indx + 15 );

                    // Spans from the key through the closing quote inclusive, e.g. "[projects] =
                    // '@TOP=3'".
                    string stringToReplace = command.Statement.Substring(indx, (indxE - indx) + 1);
                    // String.Replace swaps every occurrence of that exact text, not only the
                    // first.
                    command.Statement = command.Statement.Replace(stringToReplace, projectsStr);

                     
                }
                // Runs after the splice so that the parsers and the query see the expanded project
                // list.
                ParseTimeVariables(ref command, out timeSpan, out dateTime);
                ParseScopeVariable(ref command, true);
                DataSet result;
                result = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.ProjectRatiosStatistics);
                DataSet result1 = new DataSet("NewDataSet");

                DataTable dt = new DataTable("DATAS");
                dt.Columns.Add(new DataColumn("TotalCalls", typeof(Int32)));
                dt.Columns.Add(new DataColumn("MissingCalls", typeof(Int32)));
                dt.Columns.Add(new DataColumn("SuccessCalls", typeof(Int32)));
                dt.Columns.Add(new DataColumn("ServiceLevel", typeof(Int32)));
                dt.Columns.Add(new DataColumn("MiddleCallTime", typeof(Int32)));
                dt.Columns.Add(new DataColumn("TotalCallDurationExtCalls", typeof(Int32)));
                dt.Columns.Add(new DataColumn("MiddleWaitTimeExtCalls", typeof(Int32)));
                // These defaults fill any column left unset below; ServiceLevel starts at 100 and
                // every other column starts at 0.
                dt.Columns["TotalCalls"].DefaultValue = 0;
                dt.Columns["MissingCalls"].DefaultValue = 0;
                dt.Columns["SuccessCalls"].DefaultValue = 0;
                dt.Columns["ServiceLevel"].DefaultValue = 100;
                dt.Columns["MiddleCallTime"].DefaultValue = 0;
                dt.Columns["TotalCallDurationExtCalls"].DefaultValue = 0;
                dt.Columns["MiddleWaitTimeExtCalls"].DefaultValue = 0;
                result1.Tables.Add(dt);
                // A single row is built whatever the query returns and is added at the end.
                DataRow dr = result1.Tables[0].NewRow();
                if (result.Tables[0].Rows.Count > 0)
                {
                    // Only the first matching row is read; any others are ignored.
                    DataRow[] ratiosValues = result.Tables[0].Select("ratiosValues=1");
                    if (ratiosValues.Length > 0)
                    {
                        if (ratiosValues[0]["totalCalls"] != DBNull.Value)
                        {
                            dr["TotalCalls"] = ratiosValues[0]["totalCalls"];
                        }
                        Object so = ratiosValues[0]["durcationSum"];
                        if (so != DBNull.Value)
                        {
                            Int32 s = Convert.ToInt32(so);
                            // Divided by 60 and rounded with Math.Round's default half-to-even
                            // rule, e.g. 150 becomes 2.5 then 2, and 210 becomes 3.5 then 4.
                            dr["TotalCallDurationExtCalls"] = Math.Round((Double)((Double)s / 60.0));
                        }
                        else
                        {
                            dr["TotalCallDurationExtCalls"] = 0;
                        }
                        if (ratiosValues[0]["waitDurationAVG"] != DBNull.Value)
                        {
                            // The unboxing cast needs the value to be stored as a Double; any
                            // other numeric type throws InvalidCastException.
                            dr["MiddleWaitTimeExtCalls"] = Convert.ToInt32(Math.Round((Double)ratiosValues[0]["waitDurationAVG"]));
                        }
                       
                        if (ratiosValues[0]["missingCalls"] != DBNull.Value)
                        {
                            dr["MissingCalls"] = ratiosValues[0]["missingCalls"];
                        }
                        if (ratiosValues[0]["missingCalls"] != DBNull.Value && ratiosValues[0]["totalCalls"] != DBNull.Value)
                        {
                            // The unboxing casts need Int32 values; e.g. 40 total calls and 5
                            // missing give 35.
                            dr["SuccessCalls"] = (Int32)ratiosValues[0]["totalCalls"] - (Int32)ratiosValues[0]["missingCalls"];
                        }
                        if (so != DBNull.Value && ratiosValues[0]["missingCalls"] != DBNull.Value && ratiosValues[0]["totalCalls"] != DBNull.Value)
                        {
                            // Computed only when the duration sum and both counts are present; the
                            // raw sum is passed, not the minute value.
                            dr["MiddleCallTime"] = new CalculationService().CalculateMiddleCallDuration(Convert.ToInt32(so), (Int32)ratiosValues[0]["totalCalls"], (Int32)ratiosValues[0]["missingCalls"]);
                        }
                        if (ratiosValues[0]["missingIncomingCalls"] != DBNull.Value)
                        {
                            // The first argument is the incoming total, successes plus misses,
                            // e.g. 18 + 2 = 20, and the 2 misses are the second argument.
                            dr["ServiceLevel"] = new CalculationService().CalculateServiceLevel((Int32)ratiosValues[0]["IncomingSuccessCalls"] + (Int32)ratiosValues[0]["missingIncomingCalls"], (Int32)ratiosValues[0]["missingIncomingCalls"]);
                        }


                    }
                }
                result1.Tables[0].Rows.Add(dr);
                return result1;
    
            }
            catch (Exception ex)
            {
                _log.ErrorException("A error occured during execution of statistic " + this.Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

    }
}
