/*
 * Lists the projects with the most calls, optionally beside their counts in a comparison period.
 * Execute rewrites the time and scope, reads an outbound filter, and adds CompareStartDate and
 * CompareEndDate when comparison dates are given. It runs the top-projects query and the total
 * external project query, then builds a quoted IN list of the returned project names. In
 * comparison mode, two hand-built commands query the ProjectTopCallerCompare view with the
 * comparison clause, the outbound filter and the team conditions. The table has one row per top
 * project, padded to at least three rows, plus an "*undefined*" row when the total is non-zero.
 */
using System;
using NLog;
using Jallavik.Analytics.DataService;
using MelmeDex;
using MelmeDex.SDK;
using System.Data;

namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Ermittelt die Projekte mit den meisten Anrufen im Vergleichszeitraum.
    /// </summary>
    public class ProjectTopCallerCompare : TopStatisticBaseCompare
    {
        /// <summary>
        /// Static logger shared by all instances, used only when Execute fails.
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new ProjectTopCallerCompare();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                // Both parse calls rewrite command by reference and must run before the queries
                // and before GetAgents reads the statement.
                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);

                Int32? outboundValue = ParseOutboundVariable(command);

                DateTime date1;
                DateTime date2;
                Boolean bCompareMode = false;
                // An open-ended comparison range is closed at the current time. Without comparison
                // dates, date1 and date2 still reach GetCompareClause below.
                if (ParseCompareDateVariables(ref command, out date1, out date2))
                {
                    command.Parameters.Add("CompareStartDate", date1);
                    if (date2 == DateTime.MinValue)
                        date2 = DateTime.Now;
                    command.Parameters.Add("CompareEndDate", date2);
                    bCompareMode = true;
                }

                DataSet ds = GetDatasFromJournalDatasource(user, command, DataService.DataSource.JounalSourceQuery.ProjectTopCalls);

                DataSet dsTotalProject = GetDatasFromJournalDatasource(user, command, DataService.DataSource.JounalSourceQuery.TotalExternalProjectCalls);

                Int32 undefinedCount = 0;
                Int32 undefinedCountCompare = 0;
                // The second column of the first row feeds the "*undefined*" row. An empty result
                // or DBNull leaves it at 0.
                if ((dsTotalProject.Tables[0].Rows.Count > 0) &&
                    (dsTotalProject.Tables[0].Rows[0][1] != Convert.DBNull))
                    undefinedCount = (Int32)dsTotalProject.Tables[0].Rows[0][1];

                string sqlSelect = "";

                // Builds the IN list with single quotes doubled: projects X and Y'Z give
                // 'X','Y''Z'.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (sqlSelect.Length > 0)
                        sqlSelect += ",";
                    sqlSelect += "'" + row["project"].ToString().Replace("'", "''") + "'";
                }

                DataSet _currentResult = new DataSet("NewDataSet");

                
                // ProjectName is given no type, so it becomes a string column.
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("ProjectName"));
                table.Columns.Add(new DataColumn("CallCounter", typeof(Int32)));
                table.Columns.Add(new DataColumn("Compare_CallCounter", typeof(Int32)));

                _currentResult.Tables.Add(table);

                // With no top projects the table is returned empty, with neither padding nor an
                // "*undefined*" row.
                if (!String.IsNullOrEmpty(sqlSelect))
                {
                    String outboundCmd = "";
                    // null gives no filter, 0 gives " AND OUTBOUND = 0 " and 1 gives " AND
                    // OUTBOUND = 1 ".
                    outboundCmd = (outboundValue == null) ? "" :
                        (((outboundValue == 0) && (outboundValue ==0)) ? " AND OUTBOUND = 0 " :
                                (((outboundValue == 1) && (outboundValue ==1)) ? " AND OUTBOUND = 1 " : ""));

                    string compareClause = GetCompareClause(date1, date2);
                    string agentCmd = GetAgents(command);

                    // Both commands read the same view. Only the first restricts rows to the
                    // listed projects; the second feeds the comparison total.
                    IJallavikAnalyticsCommand cmdTopCaller = new JallavikAnalyticsCommand(Guid.NewGuid(), "Select * from [ProjectTopCallerCompare]  where " + compareClause + " AND ProjectName in (" + sqlSelect + ") " + outboundCmd + agentCmd);
                    IJallavikAnalyticsCommand cmdTopCallerCompare = new JallavikAnalyticsCommand(Guid.NewGuid(), "Select * from [ProjectTopCallerCompare]  where " + compareClause + outboundCmd + agentCmd);

                    // The new commands have their own parameter collections, so the scope is
                    // copied across.
                    if (command.Parameters.ContainsKey("scope"))
                    {
                        cmdTopCaller.Parameters.Add("scope", command.Parameters["scope"]);
                        cmdTopCallerCompare.Parameters.Add("scope", command.Parameters["scope"]);
                    }

                    DataSet ds2 = null;
                    // ds2 is filled only here, so below it is non-null exactly in comparison mode.
                    if (bCompareMode)
                    {
                        ds2 = GetDatasFromJournalDatasource(user, cmdTopCaller, DataService.DataSource.JounalSourceQuery.ProjectTopCallerCompare);
                        DataSet ds1 = GetDatasFromJournalDatasource(user, cmdTopCallerCompare, DataService.DataSource.JounalSourceQuery.TotalExternalProjectCalls);
                        if ((ds1.Tables[0].Rows.Count > 0) &&
                            (ds1.Tables[0].Rows[0][1] != Convert.DBNull))
                            undefinedCountCompare = (Int32)ds1.Tables[0].Rows[0][1];
                    }

                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        DataRow newRow = _currentResult.Tables[0].NewRow();

                        // Reads by position: the first column is the project name and the second
                        // is the call count.
                        newRow["ProjectName"] = row[0];
                        newRow["CallCounter"] = row[1];

                        if (ds2 != null)
                        {
                            // Matches the comparison row by project name, with quotes doubled. A
                            // project absent from the comparison period gets 0.
                            var rows = ds2.Tables[0].Select("project='" + newRow["ProjectName"].ToString().Replace("'", "''") + "'");
                            if (rows.Length > 0)
                                newRow["Compare_CallCounter"] = rows[0]["CallCounter"];
                            else
                                newRow["Compare_CallCounter"] = 0;
                        }
                        else
                            newRow["Compare_CallCounter"] = 0;

                        _currentResult.Tables[0].Rows.Add(newRow);
                    }

                    // Pads the table to at least three rows. With two projects, one blank row with
                    // zero counts is added; with three or more, none.
                    for (int iRow = _currentResult.Tables[0].Rows.Count; iRow < 3; iRow++)
                    {
                        DataRow emptyRow = _currentResult.Tables[0].NewRow();

                        emptyRow["ProjectName"] = "";
                        emptyRow["CallCounter"] = 0;
                        emptyRow["Compare_CallCounter"] = 0;

                        _currentResult.Tables[0].Rows.Add(emptyRow);
                    }

                    // The "*undefined*" row comes last. Its comparison count is non-zero only when
                    // comparison mode ran.
                    if (undefinedCount > 0)
                    {
                        DataRow undefinedRow = _currentResult.Tables[0].NewRow();

                        undefinedRow["ProjectName"] = "*undefined*";
                        undefinedRow["CallCounter"] = undefinedCount;
                        undefinedRow["Compare_CallCounter"] = undefinedCountCompare;

                        _currentResult.Tables[0].Rows.Add(undefinedRow);
                    }
                }

                return _currentResult;
            }
            catch (Exception exp)
            {
                _log.ErrorException("A error occured during execution of statistic " + this.Name + ", error: {1}", exp);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", this.Name, exp);
                throw;
            }
        }


        /// <summary>
        /// OUTBOUND = 0 ... nur ausgehende Gespräche
        /// OUTBOUND = 1 ... nur eingehende Gespräche
        /// </summary>
        Int32? ParseOutboundVariable(IJallavikAnalyticsCommand command)
        {
            // Finds " OUTBOUND" case-insensitively, then the first "=" after it, and reads the
            // first non-blank character after that. So "... OUTBOUND = 0" yields 0. Any other
            // character, or no match, yields null.
            Int32? outboundValue = null;
            Int32 indexOfEqual;

            Int32 index = command.Statement.ToUpper().IndexOf(" OUTBOUND");
            if (index >= 0)
            {
                indexOfEqual = command.Statement.IndexOf("=", index + 1);

                if (indexOfEqual > 0)
                {
                    String tmpStr = command.Statement.Substring(indexOfEqual + 1).Trim();
                    if (tmpStr[0] == '0')
                        outboundValue = 0;
                    else if (tmpStr[0] == '1')
                        outboundValue = 1;
                }
            }

            return outboundValue;
        }

        /// <summary>
        /// Splits the upper-cased statement on " AND " and appends each piece containing [TEAMS] or
        /// [TEAMMEMBERS] after " AND ". For "... AND [TEAMMEMBERS] IN ('b')" the result is " AND
        /// [TEAMMEMBERS] IN ('B')", so quoted values come back upper-cased. A statement without
        /// those markers gives an empty string.
        /// </summary>
        string GetAgents(IJallavikAnalyticsCommand command)
        {
            // Erstellt Ergebnis-String
            string[] searchText = command.Statement.ToUpper().Split(new string[] { " AND " }, StringSplitOptions.None);
            string result = "";
            foreach (string val in searchText)
            {
                if (val.IndexOf("[TEAMS]") >= 0)
                    result += " AND " + val;

                if (val.IndexOf("[TEAMMEMBERS]") >= 0)
                    result += " AND " + val;
            }

            return result;
        }


        public override Guid ID
        {
            // A new Guid is created on every read.
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            // Module name, also used in the error log messages.
            get { return "ProjectTopCallsStatistic_Compare"; }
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
