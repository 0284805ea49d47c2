/*
 * Lists the most frequent external caller companies with their call counts, and optionally the
 * counts for the same companies in a comparison period. Execute parses the time, scope, direction
 * and comparison variables, then loads the top companies and a total from which the "undefined"
 * count is read. If comparison dates exist, it builds two extra statements by hand: one for the
 * listed companies only and one without a company filter. It reuses the original statement's team
 * filters from GetAgents and the direction from ParseOutboundVariable. The result is padded to at
 * least three rows, with an "*undefined*" row appended when that count is positive.
 */
using System;
using System.Data;
using System.Linq;
using Jallavik.Analytics.Configuration;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using CalteDex;

using NLog;


namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Die 5 am häufigsten Anrufe
    /// </summary>
    public class CompanyTopCallerCompare : JallavikCallAnalyticsModule
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new CompanyTopCallerCompare();
        }


        /// <summary>
        /// Ausführung
        /// </summary>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                // CompanyName has no explicit type, so DataColumn defaults it to string; both
                // counters are int.
                DataSet result = new DataSet("NewDataSet");
                DataTable returnTable = new DataTable("DATAS");

                returnTable.Columns.Add(new DataColumn("CompanyName"));
                returnTable.Columns.Add(new DataColumn("CallCounter", typeof(int)));
                returnTable.Columns.Add(new DataColumn("Compare_CallCounter", typeof(int)));
                result.Tables.Add(returnTable);

                this.ParseTimeVariables(ref command);
                this.ParseScopeVariable(ref command, true);

                DateTime startCompareDate;
                DateTime endCompareDate;
                // Read from the statement after the parse calls above have taken the command by
                // reference; null means no direction filter.
                int? outbound = ParseOutboundVariable(command);
                bool compareAvailable = false;

                // When comparison dates parse, both are added as parameters. A missing end
                // (DateTime.MinValue) becomes the current time, so the comparison period runs up
                // to now.
                if (this.ParseCompareDateVariables(ref command, out startCompareDate, out endCompareDate))
                {

                    command.Parameters.Add("CompareStartDate", startCompareDate);
                    if (endCompareDate == DateTime.MinValue)
                    {
                        endCompareDate = DateTime.Now;
                    }
                    compareAvailable = true;
                    command.Parameters.Add("CompareEndDate", endCompareDate);
                }

                DataSet firstQueryResult = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CompanyTopCalls);

                // Column 1 of the first row of this total query is read as the "undefined" count;
                // a missing row or DBNull leaves it at 0.
                DataSet totalCallsQuery = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.TotalExternalCompanyCalls);

                int undefinedCalls = 0;
                int compare_undefinedCalls = 0;

                // 1. Ermittle die Anzahl "undefinierter" Anrufe
                if (totalCallsQuery.Tables[0].Rows.Count > 0
                    && totalCallsQuery.Tables[0].Rows[0][1] != Convert.DBNull)
                {
                    undefinedCalls = (int)totalCallsQuery.Tables[0].Rows[0][1];
                }

                // 2. Berechne die Informationen für den Compare Zeitraum
                string companies = "";
                foreach (DataRow r in firstQueryResult.Tables[0].Rows)
                {
                    if (companies.Length > 0)
                    {
                        companies += ",";
                    }

                    // Builds a quoted, comma-separated list for an SQL IN clause, doubling single
                    // quotes. Companies A and O'Neil give 'A','O''Neil'.
                    companies += "'" + r["company"]?.ToString().Replace("'", "''") + "'";
                }

                // With no top companies, nothing else is built and an empty table is returned: no
                // padding and no undefined row.
                if (!string.IsNullOrEmpty(companies))
                {
                    // 2. Anrufe
                    string directionClause = "";
                    // 0 and 1 each add an explicit OUTBOUND condition; null adds none, so both
                    // directions are counted.
                    if (outbound == 0)
                    {
                        directionClause = " AND OUTBOUND = 0 ";
                    }
                    else
                        directionClause = outbound == 1 ? " AND OUTBOUND = 1 " : "";


                    string compareRange = GetCompareClause(startCompareDate, endCompareDate);
                    string agentsClause = GetAgents(command);
                    // command2 counts only the companies already listed. command3 drops the
                    // company filter so that it can feed the comparison period's undefined count.
                    JallavikAnalyticsCommand command2 = new JallavikAnalyticsCommand(Guid.NewGuid(),
                        "Select * from [CompanyTopCallerCompare]  where " + compareRange + " AND ContactCompany in (" + companies + ") "
                        + directionClause + agentsClause);

                    JallavikAnalyticsCommand command3 = new JallavikAnalyticsCommand(Guid.NewGuid(),
                     "Select * from [CompanyTopCallerCompare]  where " + compareRange + 
                     directionClause + agentsClause);

                    // The scope parameter is copied to both new commands so that they see the same
                    // scope as the main query.
                    if (command.Parameters.ContainsKey("scope"))
                    {
                        command2.Parameters.Add("scope", command.Parameters["scope"]);
                        command3.Parameters.Add("scope", command.Parameters["scope"]);
                    }

                    DataSet compareResult = null;

                    // Both comparison queries run only when comparison dates were found; otherwise
                    // every comparison value stays 0.
                    if (compareAvailable)
                    {
                        compareResult = this.GetDatasFromJournalDatasource(user, command2, JounalSourceQuery.CompanyTopCallsCompare);

                        DataSet totalCallsQuery2 = this.GetDatasFromJournalDatasource(user, command3, JounalSourceQuery.TotalExternalCompanyCalls);
                        if (totalCallsQuery2.Tables[0].Rows.Count > 0
                            && totalCallsQuery2.Tables[0].Rows[0][1] != Convert.DBNull)
                        {
                            compare_undefinedCalls = (int)totalCallsQuery2.Tables[0].Rows[0][1];
                        }

                    }

                    foreach (DataRow r in firstQueryResult.Tables[0].Rows)
                    {
                        DataRow newRow = result.Tables[0].NewRow();
                        // Reads by position: column 0 is taken as the company name and column 1 as
                        // the count.
                        newRow["CompanyName"] = r[0];
                        newRow["CallCounter"] = r[1];
                        if (compareAvailable)
                        {
                            // Looks up the company by name in the comparison result, with quotes
                            // escaped as above; a company missing from the comparison period gets
                            // 0.
                            DataRow[] compareRows = compareResult.Tables[0].Select("company='" + newRow["CompanyName"]?.ToString().Replace("'", "''") + "'");
                            if (compareRows.Length > 0)
                            {
                                newRow["Compare_CallCounter"] = compareRows[0]["CallCounter"];
                            }
                            else
                                newRow["Compare_CallCounter"] = 0;
                        }
                        else
                        {
                            newRow["Compare_CallCounter"] = 0;
                        }

                        result.Tables[0].Rows.Add(newRow);
                    }

                    // Wenn weniger als 3 Zeilen vorhanden, dann auffüllen
                    for (int i = result.Tables[0].Rows.Count; i < 3; i++)
                    {
                        // Pads the table to at least three rows with blank rows. For example, one
                        // company gives two filler rows (i = 1 and 2), and three or more companies
                        // add none.
                        DataRow newRow = result.Tables[0].NewRow();
                        newRow["CompanyName"] = "";
                        newRow["CallCounter"] = 0;
                        newRow["Compare_CallCounter"] = 0;
                        result.Tables[0].Rows.Add(newRow);
                    }

                    if (undefinedCalls > 0)
                    {
                        DataRow newRow = result.Tables[0].NewRow();
                        // Appended after the padding, so this row always comes last; without
                        // comparison dates its comparison value is 0.
                        newRow["CompanyName"] = "*undefined*";
                        newRow["CallCounter"] = undefinedCalls;
                        newRow["Compare_CallCounter"] = compare_undefinedCalls;
                        result.Tables[0].Rows.Add(newRow);
                    }
                }
                return result;
            }
            catch (Exception ex)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

        /// <summary>
        /// Liefert den Teil des Where-Clauses, der die Anrufe selektiert, die im ausgewählten Team sind
        /// </summary>
        private string GetAgents(IJallavikAnalyticsCommand command)
        {
            // Splits the upper-cased statement on " AND " and keeps each fragment that contains
            // [TEAMS] or [TEAMMEMBERS]. Each kept fragment is prefixed with " AND " and returned
            // in upper case; ".. WHERE X=1 AND AGENT IN [TEAMS]" yields " AND AGENT IN [TEAMS]".
            string[] clauses = command.Statement.ToUpper().Split(new string[] { " AND " }, StringSplitOptions.None);
            string agentClauses = "";
            foreach (string c in clauses)
            {
                if (c.IndexOf("[TEAMS]") >= 0)
                {
                    agentClauses += " AND " + c;
                }
                if (c.IndexOf("[TEAMMEMBERS]") >= 0)
                {
                    agentClauses += " AND " + c;
                }
            }

            return agentClauses;
        }

        /// <summary>
        /// Outbound-Wert auslesen
        /// </summary>
        private int? ParseOutboundVariable(IJallavikAnalyticsCommand command)
        {
            // Finds " OUTBOUND" case-insensitively, then the first "=" after it, and reads the
            // first non-blank character. For "... AND OUTBOUND = 1 AND ..." the text after "="
            // trims to "1 AND ...", giving 1. Any character other than 0 or 1, or no match at all,
            // gives null.
            int? result = null;
            int idx = command.Statement.ToUpper().IndexOf(" OUTBOUND");
            if (idx >= 0)
            {
                int equalsIndex = command.Statement.IndexOf("=", idx + 1);
                if (equalsIndex > 0)
                {
                    string outboundValue = command.Statement.Substring(equalsIndex + 1).Trim();
                    if (outboundValue[0] == '0')
                    {
                        result = 0;
                    }
                    else if (outboundValue[0] == '1')
                    {
                        result = 1;
                    }
                }
            }
            return result;
        }

        public override Guid ID
        {
            // A new Guid is created on every read, so the value differs each time.
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "CompanyTopCallsStatistic_Compare"; }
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
