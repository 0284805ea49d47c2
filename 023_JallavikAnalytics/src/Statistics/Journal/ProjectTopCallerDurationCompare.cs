/*
 * Builds a per-project table of call durations for the top projects from the journal data source,
 * with optional values for a comparison period. Execute first rewrites time and scope variables in
 * the incoming command and reads an outbound filter and comparison dates from its statement. It
 * then queries the top projects and a total duration. From the project names, the outbound filter
 * and the team clauses it builds new SQL statements for the comparison period. The results are
 * merged by project name into a three-column table, padded to at least three rows, and closed with
 * a total row. Any exception is logged and rethrown.
 */
using System;
using System.Data;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex.Base;
using MelmeDex.SDK;
using Jallavik.Analytics.Statistics.ParameterSupport;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class ProjectTopCallerDurationCompare : TopStatisticBaseCompare
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectTopCallerDurationCompare();
        }

        /// <summary>
        /// Result shape: a DATAS table whose ProjectName column is untyped while both duration
        /// columns are int, so values written to them must convert to int.
        /// </summary>
        protected DataSet GetResultDataSet()
        {
            var dataSet = new DataSet("NewDataSet");
            var dataTable = new DataTable("DATAS");
            dataTable.Columns.Add(new DataColumn("ProjectName"));
            dataTable.Columns.Add(new DataColumn("CallDuration", typeof (int)));
            dataTable.Columns.Add(new DataColumn("Compare_CallDuration", typeof (int)));
            dataSet.Tables.Add(dataTable);
            return dataSet;
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                //Variablen ersetzen
                ParseTimeVariables(ref command);
                //Scope ersetzen
                ParseScopeVariable(ref command, true);


                DateTime startDate;
                DateTime endDate;
                // Null when the statement has no OUTBOUND condition whose value starts with 0 or
                // 1.
                int? outbound = ParseOutboundVariable(command);
                //Variable für den Vergleichszeitraum ersetzen
                bool compare = false;
                // startDate and endDate are out parameters, so they are assigned even when this
                // returns false, and GetCompareClause below uses them in either case.
                if (ParseCompareDateVariables(ref command, out startDate, out endDate))
                {
                    command.Parameters.Add("CompareStartDate", startDate);
                    // A missing end date is read as an open period and replaced by the current
                    // time.
                    if (endDate == DateTime.MinValue)
                        endDate = DateTime.Now;
                    command.Parameters.Add("CompareEndDate", endDate);
                    compare = true;
                }

                var mainResult = GetDatasFromJournalDatasource(user, command,
                                                               DataSource.JounalSourceQuery.ProjectTopCallsByDuration);
                var durationResult =
                    GetDatasFromJournalDatasource(user, command,
                                                  DataSource.JounalSourceQuery.TotalExternalProjectCallsDuration);
                var totalDuration = 0;
                var totalDurationCompare = 0;
                // The total is read by position from the second column of the first row; the
                // DBNull check keeps the int cast from failing on an empty sum.
                if (durationResult.Tables[0].Rows.Count > 0 &&
                    durationResult.Tables[0].Rows[0][1] != Convert.DBNull)
                {
                    totalDuration = (int) durationResult.Tables[0].Rows[0][1];
                }


                // Produces a SQL list of quoted names with single quotes doubled, e.g. projects A
                // and O'Neil give 'A','O''Neil'; it stays empty when the main query returns no
                // rows.
                var projects = "";
                foreach (DataRow row in mainResult.Tables[0].Rows)
                {
                    if (projects.Length > 0)
                        projects += ",";
                    projects += "'" + Convert.ToString(row["project"]).Replace("'", "''") + "'";
                }

                var result = GetResultDataSet();


                //Outbound
                var outboundSql = "";
                if (outbound.HasValue)
                {
                    // Turns the parsed flag into a SQL condition appended to both comparison
                    // statements.
                    outboundSql = outbound == 0 ? " AND OUTBOUND = 0 " : (outbound == 1 ? " AND OUTBOUND = 1 " : "");
                }

                //Vergleichsparameter
                var compareClause = GetCompareClause(startDate, endDate);

                // Team and team-member clauses copied from the original statement, each prefixed
                // with " AND ".
                var agents = GetAgents(command);
                // Restricted to the top projects; it is built even when projects is empty but is
                // only run when the list is non-empty, which avoids an empty IN list.
                var commandCompare = new JallavikAnalyticsCommand(Guid.NewGuid(),
                                                               "Select * from [ProjectTopCallerByDurationCompare]  where " +
                                                               compareClause +
                                                               " AND ProjectName in (" + projects + ") " + outboundSql +
                                                               agents);
                // Comparison-period total over all projects, with no project restriction.
                var budurationCompare = new JallavikAnalyticsCommand(Guid.NewGuid(),
                                                                  "Select * from [ProjectTopCallerByDurationCompare]  where " +
                                                                  compareClause + outboundSql + agents);
                // The new commands start with no parameters, so scope has to be copied over for
                // the data source to apply it.
                if (command.Parameters.ContainsKey("scope"))
                {
                    commandCompare.Parameters.Add("scope", command.Parameters["scope"]);
                    budurationCompare.Parameters.Add("scope", command.Parameters["scope"]);
                }
                DataSet resultCompare = null;
                if (compare)
                {
                    if (!String.IsNullOrEmpty(projects))
                    {
                        resultCompare = GetDatasFromJournalDatasource(user, commandCompare,
                                                                      DataSource.JounalSourceQuery.
                                                                          ProjectTopCallsByDurationCompare);
                    }
                    var durationCompare = GetDatasFromJournalDatasource(user, budurationCompare,
                                                                        DataSource.JounalSourceQuery.
                                                                            TotalExternalProjectCallsDuration);
                    if (durationCompare.Tables[0].Rows.Count > 0 &&
                        durationCompare.Tables[0].Rows[0][1] != Convert.DBNull)
                    {
                        totalDurationCompare = (int) durationCompare.Tables[0].Rows[0][1];
                    }
                }

                // Projects is empty exactly when the main result has no rows, so this skips a loop
                // that would add nothing.
                if (!String.IsNullOrEmpty(projects))
                {
//Ergebnis Generierung
                    foreach (DataRow row in mainResult.Tables[0].Rows)
                    {
                        var dataRow = result.Tables[0].NewRow();
                        // Columns are taken by position: the first is the project and the second
                        // the duration.
                        dataRow["ProjectName"] = row[0];
                        dataRow["CallDuration"] = row[1];
                        //Vergleichswerte ermitteln
                        if (compare)
                        {
                            // DataTable.Select filter on the comparison rows, quotes doubled as
                            // above; resultCompare is set here because compare is true and
                            // projects is non-empty.
                            var comparedRows = resultCompare.Tables[0].Select("project='" + Convert.ToString(dataRow["ProjectName"]).Replace("'", "''") + "'");
                            // Only the first match is used; a project with no calls in the
                            // comparison period gets 0.
                            if (comparedRows.Length > 0)
                                dataRow["Compare_CallDuration"] = comparedRows[0]["CallDuration"];
                            else
                                dataRow["Compare_CallDuration"] = 0;
                        }
                        else
                            dataRow["Compare_CallDuration"] = 0;

                        result.Tables[0].Rows.Add(dataRow);
                    }
                }
                // Pads to at least three rows, e.g. one project yields two extra blank rows with
                // zero durations; three or more projects add none.
                for (var index = result.Tables[0].Rows.Count; index < 3; index++)
                {
                    var dataRow = result.Tables[0].NewRow();
                    dataRow["ProjectName"] = "";
                    dataRow["CallDuration"] = 0;
                    dataRow["Compare_CallDuration"] = 0;
                    result.Tables[0].Rows.Add(dataRow);
                }
                // The total row comes after the padding, so it is always last; when the main total
                // is 0 it is left out, even if the comparison total is not.
                if (totalDuration > 0)
                {
                    var dataRowTotal = result.Tables[0].NewRow();
                    dataRowTotal["ProjectName"] = "*undefined*";
                    dataRowTotal["CallDuration"] = totalDuration;
                    dataRowTotal["Compare_CallDuration"] = totalDurationCompare;
                    result.Tables[0].Rows.Add(dataRowTotal);
                }
                return result;
            }
            catch (Exception exception)
            {
                _log.ErrorException("A error occured during execution of statistic " + Name + ", error: {1}", exception);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, exception);
                // throw without an argument rethrows the caught exception with its original stack
                // trace.
                throw;
            }
        }

        /// <summary>
        /// Finds " OUTBOUND" case-insensitively, then the first '=' after it, and reads the first
        /// non-blank character: "AND OUTBOUND = 1" gives 1, while "OUTBOUND = 2" gives null.
        /// </summary>
        private int? ParseOutboundVariable(IJallavikAnalyticsCommand command)
        {
            int? result = null;
            var pos = command.Statement.ToUpper().IndexOf(" OUTBOUND");
            if (pos >= 0)
            {
                var posEqual = command.Statement.IndexOf("=", pos + 1);
                if (posEqual > 0)
                {
                    var valueText = command.Statement.Substring(posEqual + 1).Trim();
                    if (valueText[0] == '0')
                    {
                        result = 0;
                    }
                    else if (valueText[0] == '1')
                    {
                        result = 1;
                    }
                }
            }
            return result;
        }

        private string GetAgents(IJallavikAnalyticsCommand command)
        {
            // The upper-cased statement is split on " AND ", so the returned clauses are upper
            // case, e.g. "... AND [TEAMS] IN ('X')" yields " AND [TEAMS] IN ('X')".
            var clauses = command.Statement.ToUpper().Split(new[] {" AND "}, StringSplitOptions.None);
            var result = "";
            foreach (var clause in clauses)
            {
                if (clause.IndexOf("[TEAMS]") >= 0)
                {
                    result = result + " AND " + clause;
                }
                if (clause.IndexOf("[TEAMMEMBERS]") >= 0)
                {
                    result = result + " AND " + clause;
                }
            }
            return result;
        }

        public override Guid ID
        {
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            // This name appears in the error log messages above.
            get { return "ProjectTopCallsByDurationStatistic_Compare"; }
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
