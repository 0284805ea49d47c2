/*
 * Produces one summary row of call figures for the selected projects. If the statement carries a
 * "[projects] = '@TOP" placeholder, Execute first runs ProjectTopList on a copy of the command and
 * writes the returned project names into the statement in its place. It then parses time and scope
 * and queries ProjectRatiosStatistics from the journal. The first row flagged ratiosValues=1 is
 * copied into the result, which also gets successful calls, average call time and service level
 * derived from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using CalteDex;
using Jallavik.Analytics.Statistics.Core;
using NLog;


namespace Jallavik.Analytics.Statistics.Journal
{
    public class ProjectAnalyticsesRatios : JallavikCallAnalyticsModule
    {
        #region Fields

        private static Logger _log = LogManager.GetCurrentClassLogger();

        #endregion

        #region Interfaces

        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectAnalyticsesRatios();
        }

        public override Guid ID => Guid.NewGuid();

        public override string Name => "ProjectAnalyticsesRatios";

        public override string Description => "Zeitlicher verlauf der telephonie Aktivitäten";

        public override string Version => "1.0";

        /// <summary>
        /// Any role list is allowed, an empty one included.
        /// </summary>
        public override bool CanExecute(List<IJallavikAnalyticsUserRole> roles)
        {
            return true;
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                // The match is on this exact text, spacing and case included.
                if (command.Statement.IndexOf("[projects] = '@TOP") >= 0)
                {
                    var ds = (IAnalyticsDatabaseDatasource)new JallavikAnalyticsDatasourceManager().GetDataSource(DataSourceType.Journal);
                    // Only the copy gets the rewritten statement, so the original still holds the
                    // placeholder that is replaced below.
                    var cmd = command.Clone();
                    cmd.Statement = cmd.Statement.Replace("[projects]", "projects");
                    var customerSlaveCalls = new ProjectTopList().Execute(user, cmd);
                    // The names are joined with commas into one quoted value: names A and B give
                    // "[projects] = 'A,B'" once the trailing comma is dropped and the quote
                    // closed. An empty top list gives "[projects] = '-*-'" instead.
                    var projectNamesInfo = "[projects] = '";
                    foreach (DataRow dsRow in customerSlaveCalls.Tables[0].Rows)
                    {
                        projectNamesInfo = projectNamesInfo + dsRow["ProjectName"] + ",";
                    }

                    if (customerSlaveCalls.Tables[0].Rows.Count > 0)
                    {
                        projectNamesInfo = projectNamesInfo.Substring(0, projectNamesInfo.Length - 1) + "'";
                    }
                    else
                    {
                        projectNamesInfo = "[projects] = '-*-'";
                    }

                    // The closing quote is searched from 15 characters past the match, which is
                    // inside "@TOP" after the opening quote. The whole placeholder, both quotes
                    // included, is then replaced at every occurrence. Without a closing quote the
                    // rewrite throws, and the catch below logs and rethrows.
                    var start = command.Statement.IndexOf("[projects] = '@TOP");
                    var end = command.Statement.IndexOf('\'', start + 15);
                    var top = command.Statement.Substring(start, end - start + 1);
                    command.Statement = command.Statement.Replace(top, projectNamesInfo);
                }

                ParseTimeVariables(ref command, out TimeSpan _, out var fromDate);
                ParseScopeVariable(ref command, true);

                var datas = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.ProjectRatiosStatistics);

                var ergDs = new DataSet("NewDataSet");

                var dt = new DataTable("DATAS");
                dt.Columns.Add(new DataColumn("TotalCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("MissingCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("SuccessCalls", typeof(int)));
                dt.Columns.Add(new DataColumn("ServiceLevel", typeof(int)));
                dt.Columns.Add(new DataColumn("MiddleCallTime", typeof(int)));
                dt.Columns.Add(new DataColumn("TotalCallDurationExtCalls", typeof(long)));
                dt.Columns.Add(new DataColumn("MiddleWaitTimeExtCalls", typeof(int)));

                dt.Columns["TotalCalls"].DefaultValue = 0;
                dt.Columns["MissingCalls"].DefaultValue = 0;
                dt.Columns["SuccessCalls"].DefaultValue = 0;
                dt.Columns["ServiceLevel"].DefaultValue = 100;
                dt.Columns["MiddleCallTime"].DefaultValue = 0;
                dt.Columns["TotalCallDurationExtCalls"].DefaultValue = 0;
                dt.Columns["MiddleWaitTimeExtCalls"].DefaultValue = 0;

                ergDs.Tables.Add(dt);

                // Exactly one row is always added, so with no journal data or no ratiosValues=1
                // row the caller gets zeros and a service level of 100.
                DataRow erRow = ergDs.Tables[0].NewRow();
                
                if (datas.Tables[0].Rows.Count > 0)
                {
                    // Only the first matching row is read.
                    var rows = datas.Tables[0].Select("ratiosValues=1");
                    if (rows.Length > 0)
                    {
                        if (rows[0]["totalCalls"] != DBNull.Value)
                        {
                            erRow["TotalCalls"] = rows[0]["totalCalls"];
                        }

                        var dauer = rows[0]["durcationSum"];
                        // A null duration sets the total to 0.
                        if (dauer != DBNull.Value)
                        {
                            var callDauer = Convert.ToInt64(dauer);
                            erRow["TotalCallDurationExtCalls"] = callDauer;
                        }
                        else
                        {
                            erRow["TotalCallDurationExtCalls"] = 0;
                        }

                        if (rows[0]["waitDurationAVG"] != DBNull.Value)
                        {
                            // waitDurationAVG must be a boxed double for this cast. Math.Round
                            // uses banker's rounding, so 2.5 gives 2 and 3.5 gives 4.
                            erRow["MiddleWaitTimeExtCalls"] = Convert.ToInt32(Math.Round((double)rows[0]["waitDurationAVG"]));
                        }

                        if (rows[0]["missingCalls"] != DBNull.Value)
                        {
                            erRow["MissingCalls"] = rows[0]["missingCalls"];
                        }

                        // Success is total minus missing, e.g. 10 - 3 = 7, and stays 0 when either
                        // value is null.
                        if (rows[0]["missingCalls"] != DBNull.Value && rows[0]["totalCalls"] != DBNull.Value)
                        {
                            erRow["SuccessCalls"] = (int)rows[0]["totalCalls"] - (int)rows[0]["missingCalls"];
                        }

                        if (dauer != DBNull.Value && rows[0]["missingCalls"] != DBNull.Value && rows[0]["totalCalls"] != DBNull.Value)
                        {
                            // dauer is converted to int here. Without a durcationSum, the default
                            // average call time is kept.
                            erRow["MiddleCallTime"] = new CalculationService().CalculateMiddleCallDuration(
                                Convert.ToInt32(dauer), (int)rows[0]["totalCalls"],
                                (int)rows[0]["missingCalls"]);
                        }

                        // IncomingSuccessCalls is cast without a null check, so it must be present
                        // whenever missingIncomingCalls is. The base is their sum, e.g. 8 + 2 = 10
                        // with 2 missing.
                        if (rows[0]["missingIncomingCalls"] != DBNull.Value)
                        {
                            erRow["ServiceLevel"] = new CalculationService().CalculateServiceLevel((int)rows[0]["IncomingSuccessCalls"] + (int)rows[0]["missingIncomingCalls"],
                                (int)rows[0]["missingIncomingCalls"]);
                        }
                    }
                }
                ergDs.Tables[0].Rows.Add(erRow);
                return ergDs;
            }
            catch (Exception ex)
            {
                // Logged with the module name and rethrown unchanged.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        #endregion
    }
}
