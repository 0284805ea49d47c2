/*
 * Lists the companies with the longest total call duration, optionally beside their duration in a
 * comparison period. Execute rewrites the command's time and scope and reads an outbound filter
 * from the statement. When comparison dates are given, it adds CompareStartDate and CompareEndDate
 * parameters. It runs the top-companies query and a total query, then builds a quoted list of the
 * returned company names. In comparison mode, two hand-built commands repeat the comparison
 * clause, the outbound filter and the team conditions. The result has one row per top company,
 * padded to at least three rows, plus an "*undefined*" row when the total query reports a non-zero
 * duration.
 */
using System;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using MelmeDex.SDK;
using System.Data;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Ermittelt die Anrufer mit der längsten Gesamtgesprächsdauer.
    /// </summary>
    public class CompanyTopCallerDurationCompare : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// Static logger shared by all instances, used only when Execute fails.
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new CompanyTopCallerDurationCompare();
        }

        /// <summary>
        /// CompanyName is given no type, so it becomes a string column.
        /// </summary>
        protected DataSet GetResultDataSet()
        {
            DataSet result = new DataSet("NewDataSet");
            DataTable table = new DataTable("DATAS");
            table.Columns.Add(new DataColumn("CompanyName"));
            table.Columns.Add(new DataColumn("CallDuration", typeof(Int32)));
            table.Columns.Add(new DataColumn("Compare_CallDuration", typeof(Int32)));
            result.Tables.Add(table);
            return result;
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                // Both parse calls rewrite command by reference. They must run before the queries
                // and before GetAgents reads the statement.
                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);

                Int32? outboundValue = ParseOutboundVariable(command);

                DateTime date1;
                DateTime date2;
                Boolean bCompareMode = false;
                // An open-ended comparison range is closed at the current time. Without comparison
                // dates, date1 and date2 are still passed to GetCompareClause below.
                if (ParseCompareDateVariables(ref command, out date1, out date2))
                {
                    command.Parameters.Add("CompareStartDate", date1);
                    if (date2 == DateTime.MinValue)
                        date2 = DateTime.Now;

                    bCompareMode = true;
                    command.Parameters.Add("CompareEndDate", date2);
                }

                DataSet DataSetTopCaller = GetDatasFromJournalDatasource(user, command, DataService.DataSource.JounalSourceQuery.CompanyTopCallsByDuration);
                DataSet DataSetTotalCount = GetDatasFromJournalDatasource(user, command, DataService.DataSource.JounalSourceQuery.TotalExternalCompanyCallsDuration);

                Int32 undefinedDuration = 0;
                Int32 undefinedDurationCompare = 0;
                // The second column of the first row feeds the "*undefined*" row. An empty result
                // or DBNull leaves it at 0.
                if ((DataSetTotalCount.Tables[0].Rows.Count > 0) &&
                    (DataSetTotalCount.Tables[0].Rows[0][1] != Convert.DBNull))
                    undefinedDuration = (Int32)DataSetTotalCount.Tables[0].Rows[0][1];

                string sqlSelect = "";

                // Builds the IN list with single quotes doubled: companies A and O'B give
                // 'A','O''B'.
                foreach (DataRow row in DataSetTopCaller.Tables[0].Rows)
                {
                    if (sqlSelect.Length > 0)
                        sqlSelect += ",";
                    sqlSelect += "'" + row["company"].ToString().Replace("'", "''") + "'";
                }

                DataSet _currentResult = GetResultDataSet();

                // With no top companies the table is returned empty, with neither padding nor an
                // "*undefined*" row.
                if (!String.IsNullOrEmpty(sqlSelect))
                {
                    String outboundCmd = "";
                    // Turns the parsed value into a filter: null gives no filter, 0 gives " AND
                    // OUTBOUND = 0 " and 1 gives " AND OUTBOUND = 1 ".
                    outboundCmd = (outboundValue == null) ? "" :
                        (((outboundValue == 0) && (outboundValue.HasValue)) ? " AND OUTBOUND = 0 " :
                                (((outboundValue == 1) && (outboundValue.HasValue)) ? " AND OUTBOUND = 1 " : ""));

                    string agentCmd = GetAgents(command);
                    string compareClause = GetCompareClause(date1, date2);
                    // Only the first command restricts rows to the listed companies. The second
                    // keeps the same date, outbound and team conditions over all companies.
                    IJallavikAnalyticsCommand cmdTopCaller = new JallavikAnalyticsCommand(Guid.NewGuid(), "Select * from [CompanyTopCallerByDurationCompare]  where " + compareClause + " AND ContactCompany in (" + sqlSelect + ") " + outboundCmd + agentCmd);
                    IJallavikAnalyticsCommand cmdTopCallerCompare = new JallavikAnalyticsCommand(Guid.NewGuid(), "Select * from [CompanyTopCallerCompare]  where " + compareClause + outboundCmd + agentCmd);

                    // The new commands start with their own parameter collections, so the scope is
                    // copied across.
                    if (command.Parameters.ContainsKey("scope"))
                    {
                        cmdTopCaller.Parameters.Add("scope", command.Parameters["scope"]);
                        cmdTopCallerCompare.Parameters.Add("scope", command.Parameters["scope"]);
                    }

                    DataSet DataSetTopCaller_Compare = null;
                    // Outside comparison mode DataSetTopCaller_Compare stays null and is never
                    // read, because every later access is guarded by bCompareMode.
                    if (bCompareMode)
                    {
                        DataSetTopCaller_Compare = GetDatasFromJournalDatasource(user, cmdTopCaller, JounalSourceQuery.CompanyTopCallerByDurationCompare);
                        DataSet ds = GetDatasFromJournalDatasource(user, cmdTopCallerCompare, JounalSourceQuery.TotalExternalCompanyCallsDuration);
                        if ((ds.Tables[0].Rows.Count > 0) &&
                            (ds.Tables[0].Rows[0][1] != Convert.DBNull))
                            undefinedDurationCompare = (Int32)ds.Tables[0].Rows[0][1];
                    }

                    foreach (DataRow row in DataSetTopCaller.Tables[0].Rows)
                    {
                        DataRow newResultRow = _currentResult.Tables[0].NewRow();

                        // Reads by position: the first column of the top-companies result is the
                        // name and the second is the duration.
                        newResultRow["CompanyName"] = row[0];
                        newResultRow["CallDuration"] = row[1];

                        if (bCompareMode)
                        {
                            // Matches the comparison row by company name, with quotes doubled. A
                            // company absent from the comparison period gets 0.
                            var rows = DataSetTopCaller_Compare.Tables[0].Select("company='" + newResultRow["CompanyName"].ToString().Replace("'", "''") + "'");
                            if (rows.Length > 0)
                                newResultRow["Compare_CallDuration"] = rows[0]["CallDuration"];
                            else
                                newResultRow["Compare_CallDuration"] = 0;
                        }
                        else
                            newResultRow["Compare_CallDuration"] = 0;

                        _currentResult.Tables[0].Rows.Add(newResultRow);
                    }

                    // Pads the table to at least three rows. With one company, two blank rows with
                    // zero durations follow it; with three or more, nothing is added.
                    for (int iRow = _currentResult.Tables[0].Rows.Count; iRow < 3; iRow++)
                    {
                        DataRow emptyRow = _currentResult.Tables[0].NewRow();

                        emptyRow["CompanyName"] = "";
                        emptyRow["CallDuration"] = 0;
                        emptyRow["Compare_CallDuration"] = 0;

                        _currentResult.Tables[0].Rows.Add(emptyRow);
                    }

                    // The "*undefined*" row comes last. Its comparison value is non-zero only when
                    // comparison mode ran.
                    if (undefinedDuration > 0)
                    {
                        DataRow undefinedRow = _currentResult.Tables[0].NewRow();

                        undefinedRow["CompanyName"] = "*undefined*";
                        undefinedRow["CallDuration"] = undefinedDuration;
                        undefinedRow["Compare_CallDuration"] = undefinedDurationCompare;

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
        /// Re-extracts the team conditions. The upper-cased statement is split on " AND ", and each
        /// piece containing [TEAMS] or [TEAMMEMBERS] is appended again after " AND ". For "...
        /// WHERE X=1 AND [TEAMS] IN ('a')" the result is " AND [TEAMS] IN ('A')", so quoted values
        /// come back upper-cased. A statement without those markers gives an empty string.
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


        /// <summary>
        /// OUTBOUND = 0 ... nur ausgehende Gespräche
        /// OUTBOUND = 1 ... nur eingehende Gespräche
        /// </summary>
        Int32? ParseOutboundVariable(IJallavikAnalyticsCommand command)
        {
            // Finds " OUTBOUND" case-insensitively, then the first "=" after it, and reads the
            // first non-blank character after that. So "... AND OUTBOUND = 1" yields 1. Any other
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


        public override Guid ID
        {
            // A new Guid is created on every read.
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            // Module name, also used in the error log messages.
            get { return "CompanyTopCallerByDurationStatistic_Compare"; }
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
