/*
 * Builds the top projects table for a period and, when a comparison range is given, adds each
 * project's count in that range beside it. Execute reads the ranked projects and the external call
 * total and turns the project names into a quoted list. That list restricts a follow-up query over
 * the comparison range, and an unrestricted query gives the comparison total. Outbound and team
 * filters parsed from the original statement are carried into both queries. The result is padded
 * to three rows and ends with an undefined row holding the total.
 */
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using CalteDex;
using NLog;
using System;
using System.Data;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class ProjectTopCallerCompare : TopStatisticBaseCompare
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectTopCallerCompare();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);

                DateTime compareStartDate;
                DateTime compareEndDate;
                // Read from the raw statement before any query runs; null means no outbound
                // filter.
                int? outbound = ParseOutboundVariable(command);
                bool isCompare = false;

                // The comparison dates are added as parameters on command, so the journal reads
                // below receive them; a missing end date is replaced by the current time.
                if (ParseCompareDateVariables(ref command, out compareStartDate, out compareEndDate))
                {
                    command.Parameters.Add("CompareStartDate", compareStartDate);
                    if (compareEndDate == DateTime.MinValue)
                    {
                        compareEndDate = DateTime.Now;
                    }
                    command.Parameters.Add("CompareEndDate", compareEndDate);
                    isCompare = true;
                }

                DataSet sourceDataSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.ProjectTopCalls);
                DataSet commonDataSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.TotalExternalProjectCalls);

                int undefinedCallCounter = 0;
                int undefinedCallCounterCompare = 0;

                // Column 1 of the first totals row becomes the undefined count, and the cast
                // requires an Int32; the top project counts are not subtracted from it.
                if (commonDataSet.Tables[0].Rows.Count > 0 && commonDataSet.Tables[0].Rows[0][1] != Convert.DBNull)
                {
                    undefinedCallCounter = (int)commonDataSet.Tables[0].Rows[0][1];
                }

                String exclusionLst = "";
                foreach (DataRow dr in sourceDataSet.Tables[0].Rows)
                {
                    if (exclusionLst.Length > 0)
                    {
                        exclusionLst = exclusionLst + ",";
                    }
                    // Names are wrapped in single quotes with inner quotes doubled and joined by
                    // commas, e.g. A and O'Neil give 'A','O''Neil', for the IN clause below.
                    exclusionLst = exclusionLst + "'" + dr["project"].ToString().Replace("'", "''") + "'";
                }


                DataSet result = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("ProjectName"));
                table.Columns.Add(new DataColumn("CallCounter", typeof(int)));
                table.Columns.Add(new DataColumn("Compare_CallCounter", typeof(int)));
                result.Tables.Add(table);

                // With no top projects the method returns the empty DATAS table, with no padding
                // and no undefined row.
                if (!String.IsNullOrEmpty(exclusionLst)) //if empty all projects are named "*undefined*"
                {
                    String additionalStatement = "";
                    // Only 0 and 1 produce a clause; for 1 it is " AND OUTBOUND = 1 ".
                    additionalStatement = outbound == null ? "" : (outbound == 0 ? " AND OUTBOUND = 0 " : " AND OUTBOUND = 1 ");

                    String compareClause = GetCompareClause(compareStartDate, compareEndDate);
                    String agentsClausePart = GetAgents(command);
                    // The first query keeps only the listed projects within the comparison range
                    // plus the same outbound and team filters; the second drops the project
                    // restriction to give the comparison total.
                    JallavikAnalyticsCommand compareCommand = new JallavikAnalyticsCommand(System.Guid.NewGuid(), "Select * from [" + JounalSourceQuery.ProjectTopCallerCompare + "]  where " + compareClause +
                        " AND ProjectName in (" + exclusionLst + ") " + additionalStatement + agentsClausePart);
                    JallavikAnalyticsCommand commonCompareCommand = new JallavikAnalyticsCommand(System.Guid.NewGuid(), "Select * from [" + JounalSourceQuery.ProjectTopCallerCompare + "]  where " + compareClause + additionalStatement + agentsClausePart);

                    // A scope parameter on command, when present, is copied onto both comparison
                    // commands.
                    if (command.Parameters.ContainsKey("scope"))
                    {
                        compareCommand.Parameters.Add("scope", command.Parameters["scope"]);
                        commonCompareCommand.Parameters.Add("scope", command.Parameters["scope"]);
                    }

                    DataSet sourceCompareDataSet = null;
                    if (isCompare)
                    {
                        // Both comparison queries run only when a comparison range was parsed;
                        // otherwise every Compare_CallCounter is 0 and the undefined row's
                        // comparison value stays 0.
                        sourceCompareDataSet = GetDatasFromJournalDatasource(user, compareCommand, JounalSourceQuery.ProjectTopCallerCompare);
                        DataSet commonCompareDataSet = GetDatasFromJournalDatasource(user, commonCompareCommand, JounalSourceQuery.TotalExternalProjectCalls);
                        if (commonCompareDataSet.Tables[0].Rows.Count > 0 && commonCompareDataSet.Tables[0].Rows[0][1] != Convert.DBNull)
                        {
                            undefinedCallCounterCompare = (int)commonCompareDataSet.Tables[0].Rows[0][1];
                        }
                    }

                    foreach (DataRow sourceRow in sourceDataSet.Tables[0].Rows)
                    {
                        DataRow dr = result.Tables[0].NewRow();
                        // Source columns are read by position: 0 is the project name and 1 its
                        // count.
                        dr["ProjectName"] = sourceRow[0];
                        dr["CallCounter"] = sourceRow[1];
                        if (sourceCompareDataSet != null)
                        {
                            // Comparison rows are matched on the project column; a project missing
                            // from the comparison range gets 0.
                            DataRow[] sourceCompareRows = sourceCompareDataSet.Tables[0].Select("project='" + dr["ProjectName"].ToString().Replace("'", "''") + "'");
                            if (sourceCompareRows.Length > 0)
                            {
                                dr["Compare_CallCounter"] = sourceCompareRows[0]["CallCounter"];
                            }
                            else
                            {
                                dr["Compare_CallCounter"] = 0;
                            }
                        }
                        else
                        {
                            dr["Compare_CallCounter"] = 0;
                        }
                        result.Tables[0].Rows.Add(dr);
                    }

                    // Pads with empty rows until there are three, e.g. one project gives two blank
                    // rows, and three or more projects add none.
                    for (int i = result.Tables[0].Rows.Count; i < 3; i++) // the least three are empty
                    {
                        DataRow dr = result.Tables[0].NewRow();
                        dr["ProjectName"] = "";
                        dr["CallCounter"] = 0;
                        dr["Compare_CallCounter"] = 0;
                        result.Tables[0].Rows.Add(dr);
                    }

                    // The undefined row comes last, after the padding.
                    if (undefinedCallCounter > 0)
                    {
                        DataRow dr = result.Tables[0].NewRow();
                        dr["ProjectName"] = "*undefined*";
                        dr["CallCounter"] = undefinedCallCounter;
                        dr["Compare_CallCounter"] = undefinedCallCounterCompare;
                        result.Tables[0].Rows.Add(dr);
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                // throw; rethrows with the original stack trace after logging.
                throw;
            }
        }

        /// <summary>
        /// Finds " OUTBOUND" without regard to case, then the first '=' after it, and reads the
        /// first non-blank character: '0' gives 0, '1' gives 1, anything else null. E.g. "... AND
        /// outbound = 1" gives 1.
        /// </summary>
        private int? ParseOutboundVariable(IJallavikAnalyticsCommand command)
        {
            int? outbound = null;
            int outboundIndex = command.Statement.ToUpper().IndexOf(" OUTBOUND");
            if (outboundIndex >= 0)
            {
                int valueIndex = command.Statement.IndexOf("=", outboundIndex + 1);
                if (valueIndex > 0)
                {
                    String qValue = command.Statement.Substring(valueIndex + 1).Trim();
                    if (qValue[0] == '0')
                    {
                        outbound = 0;
                    }
                    else if (qValue[0] == '1')
                    {
                        outbound = 1;
                    }
                }
            }
            return outbound;
        }

        /// <summary>
        /// Splits the upper-cased statement on " AND " and keeps every part mentioning [TEAMS] or
        /// [TEAMMEMBERS], each prefixed with " AND ", e.g. "... WHERE X=1 AND [TEAMS] IN ('T')"
        /// gives " AND [TEAMS] IN ('T')"; the returned text is upper case.
        /// </summary>
        private string GetAgents(IJallavikAnalyticsCommand command)
        {
            String[] statements = command.Statement.ToUpper().Split(new String[] {
                " AND "
            }, StringSplitOptions.None);
            String statement = "";
            foreach (String stm in statements)
            {
                if (stm.IndexOf("[TEAMS]") >= 0)
                {
                    statement = statement + " AND " + stm;
                }
                if (stm.IndexOf("[TEAMMEMBERS]") >= 0)
                {
                    statement = statement + " AND " + stm;
                }
            }
            return statement;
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
                return "ProjectTopCallsStatistic_Compare";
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
    }
}
