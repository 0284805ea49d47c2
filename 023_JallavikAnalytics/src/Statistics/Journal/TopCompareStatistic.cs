/*
 * Holds the shared result schema for call-count compare statistics, plus a company-level compare
 * statistic. TopStatisticBaseCompare only supplies GetResultDataSet, with partner name, call count
 * and compare call count. CompanyTopCallerCompare builds its own table keyed by company. It
 * fetches the top companies and a total for the current period, restricts a compare-period query
 * to those companies and the original team and member filters, and pads the table to three rows.
 * It then appends an "*undefined*" row carrying the total counts for both periods whenever the
 * current-period total is positive.
 */
using System;
using System.Data;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex.SDK;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Subclasses fill the table returned by GetResultDataSet; each call returns a new, empty
    /// dataset, so results never share rows.
    /// </summary>
    public abstract class TopStatisticBaseCompare : JallavikCallAnalyticsModule
    {
        #region Methods
        /// <summary>
        /// Creates the result data set.
        /// </summary>
        protected DataSet GetResultDataSet()
        {
            // The name column is untyped, while both counters are int, so numeric values are
            // checked against the column type when they are assigned.
            DataSet result = new DataSet("NewDataSet");
            DataTable tbl = new DataTable("DATAS");
            tbl.Columns.Add(new DataColumn("CallPartnerName"));
            tbl.Columns.Add(new DataColumn("CallCounter", typeof(int)));
            tbl.Columns.Add(new DataColumn("Compare_CallCounter", typeof(int)));
            result.Tables.Add(tbl);
            return result;
        }
        #endregion
    }

    /// <summary>
    /// Statistik für die Firmen mit den meisten Anrufen im Vergleich
    /// </summary>
    public class CompanyTopCallerCompare : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        #region Methods
        /// <summary>
        /// Returns a new, independent module instance of the same type.
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            return new CompanyTopCallerCompare();
        }


        /// <summary>
        /// Company-level compare. The main query yields the top companies, and a second query
        /// yields a total whose row 0, column 1 becomes nrTotal. The company names then restrict
        /// the compare-period query, and a separate compare total is read only when compare dates
        /// exist.
        /// </summary>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            #region Try
            try
            {

                #region InitVariables
                // create mainDataSet
                DataSet result = new DataSet("NewDataSet");
                // The table is built here instead of through GetResultDataSet because its first
                // column is CompanyName.
                DataTable tbl = new DataTable("DATAS");
                tbl.Columns.Add(new DataColumn("CompanyName"));
                tbl.Columns.Add(new DataColumn("CallCounter", typeof(int)));
                tbl.Columns.Add(new DataColumn("Compare_CallCounter", typeof(int)));
                result.Tables.Add(tbl);


                // The ref parse calls rewrite command, and both current-period queries below use
                // the rewritten command.
                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);
                int? outboundParam = ParseOutboundVariable(command);
                DateTime compDateStart;
                DateTime compDateEnd;
                bool compare = ParseCompareDateVariables(ref command,
                    out compDateStart, out compDateEnd); ;
                if (compare)
                {
                    // The compare dates become command parameters before the queries run. An open
                    // end (DateTime.MinValue) is replaced by the current time.
                    command.Parameters.Add("CompareStartDate", compDateStart);
                    if (compDateEnd == DateTime.MinValue)
                        compDateEnd = System.DateTime.Now;
                    compare = true;
                    command.Parameters.Add("CompareEndDate", compDateEnd);
                }

                // get datasets from query
                DataSet mainDataSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CompanyTopCalls);
                DataSet dataSetTotal = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.TotalExternalCompanyCalls);
                
                // calc number total
                int nrTotal = 0;
                int nrCompareTotal = 0;
                // The total is read only when a row exists and column 1 is not DBNull; otherwise
                // it stays 0. The cast expects the value to be boxed as an int.
                if (dataSetTotal.Tables[0].Rows.Count > 0 && dataSetTotal.Tables[0].Rows[0][1] != DBNull.Value)
                    nrTotal = (int)dataSetTotal.Tables[0].Rows[0][1];

                // get Agents in mainDataSet
                string agents = "";
                // Get Line for selection
                foreach (DataRow r in mainDataSet.Tables[0].Rows)
                {
                    if (agents.Length > 0)
                        agents += ",";
                    // Example: companies A and B's give "'A','B''s'" for the IN list, with quotes
                    // doubled.
                    agents += "'" + Convert.ToString(r["company"]).Replace("'", "''") + "'";
                }
                #endregion

               
                // siehe Ticket-System #463865: Wenn der aktuelle Zeitraum nur aus Teams ohne Addies besteht überschreibt das SQL-Statement
                // mit leerem Wert das SQL-Statement aus IfxDesigner was zu einer Fehlermeldung im ED führt.
                // Ist aber auch bei den anderen Anrufstatistiken so, daher bleibt der Fehler, siehe #465731


                #region compare with company selection
                
                if (!String.IsNullOrEmpty(agents))
                {
                    // init variables
                    string outboundCompare = outboundParam.HasValue ? (outboundParam.Value == 0 ? " AND OUTBOUND = 0 " : (outboundParam.Value == 1 ? " AND OUTBOUND = 1 " : "")) : "";
                    // The compare clause is built from compDateStart and compDateEnd, where an
                    // open end has already become the current time.
                    string periodeCompare = GetCompareClause(compDateStart, compDateEnd);
                    // Carries the team and team-member conditions from the original statement into
                    // both compare statements.
                    string defaultAgentClause = GetAgents(command);


                    // get datasetcompare  from query
                    JallavikAnalyticsCommand compareCommand = new JallavikAnalyticsCommand(Guid.NewGuid(),
                        "Select * from [CompanyTopCallerCompare]  where " + periodeCompare + " AND ContactCompany in (" + agents + ") " + outboundCompare + defaultAgentClause);
                    // The compare total query omits the company filter, so it counts over all
                    // companies within the same period, direction and team filters.
                    JallavikAnalyticsCommand compareCommandTotal = new JallavikAnalyticsCommand(Guid.NewGuid(),
                        "Select * from [CompanyTopCallerCompare]  where " + periodeCompare +  outboundCompare + defaultAgentClause);
                    if (command.Parameters.ContainsKey("scope"))
                    {
                        compareCommand.Parameters.Add("scope", command.Parameters["scope"]);
                        compareCommandTotal.Parameters.Add("scope", command.Parameters["scope"]);
                    }
                    DataSet compareData = null;
                    // Both compare queries run only when compare dates exist. Otherwise
                    // compareData stays null and nrCompareTotal stays 0.
                    if (compare)
                    {
                        compareData = GetDatasFromJournalDatasource(user, compareCommand,
                            JounalSourceQuery.CompanyTopCallsCompare);
                        DataSet compareDataTotal = GetDatasFromJournalDatasource(user, compareCommandTotal,
                                                  JounalSourceQuery.TotalExternalCompanyCalls);
                        // calc number total
                        if (compareDataTotal.Tables[0].Rows.Count > 0 && compareDataTotal.Tables[0].Rows[0][1] != DBNull.Value)
                            nrCompareTotal = (int)compareDataTotal.Tables[0].Rows[0][1];
                    }


                   
                    foreach (DataRow r in mainDataSet.Tables[0].Rows)
                    {
                        DataRow rTmp = result.Tables[0].NewRow();
                        // Main rows are read by position: column 0 is the company and column 1 is
                        // the count.
                        rTmp["CompanyName"] = r[0];
                        rTmp["CallCounter"] = r[1];
                        if (compare)
                        {
                            // The compare rows are matched on their company column, and the first
                            // match wins; an unmatched company gets 0.
                            DataRow[] rows = compareData.Tables[0].Select("company='" + Convert.ToString(rTmp["CompanyName"]).Replace("'", "''") + "'");
                            if (rows.Length > 0)
                                rTmp["Compare_CallCounter"] = rows[0]["CallCounter"];
                            else
                                rTmp["Compare_CallCounter"] = 0;
                        }
                        else
                            rTmp["Compare_CallCounter"] = 0;
                        result.Tables[0].Rows.Add(rTmp);
                    }

                    // add empty recors
                    for (int i = result.Tables[0].Rows.Count; i < 3; i++)
                    {
                        // Pads the table to at least three rows with blank company names and zero
                        // counts.
                        DataRow r = result.Tables[0].NewRow();
                        r["CompanyName"] = "";
                        r["CallCounter"] = 0;
                        r["Compare_CallCounter"] = 0;
                        result.Tables[0].Rows.Add(r);
                    }

                    // add not defined
                    if (nrTotal > 0)
                    {
                        // Appended after the padding, so it follows the blank rows. Example:
                        // nrTotal 40 with compare total 25 adds "*undefined*" with 40 and 25; a
                        // total of 0 adds no such row.
                        DataRow r = result.Tables[0].NewRow();
                        r["CompanyName"] = "*undefined*";
                        r["CallCounter"] = nrTotal;
                        r["Compare_CallCounter"] = nrCompareTotal;
                        result.Tables[0].Rows.Add(r);
                    }
                }
                #endregion

                // When no companies were found, the returned table has the schema only: no padding
                // and no "*undefined*" row.
                return result;
            }
            #endregion

            #region catch
            catch (System.Exception ex)
            {
                // The failure is logged twice and rethrown unchanged.
                _log.ErrorException("A error occured during execution of statistic " + this.Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", this.Name, ex);
                throw;
            }
            #endregion
        }


        /// <summary>
        /// Splits the uppercased statement on " AND " and keeps every piece that contains [TEAMS]
        /// or [TEAMMEMBERS], each prefixed with " AND ". For example, "... WHERE X=1 AND
        /// [TEAMS]='T1'" gives " AND [TEAMS]='T1'"; the values come back in upper case.
        /// </summary>
        private string GetAgents(IJallavikAnalyticsCommand command)
        {
            string[] param = command.Statement.ToUpper().Split(new string[] { " AND " }, StringSplitOptions.None);
            string strResult = "";
            foreach (string item in param)
            {
                if (item.IndexOf("[TEAMS]") >= 0)
                    strResult += " AND " + item;

                if (item.IndexOf("[TEAMMEMBERS]") >= 0)
                    strResult += " AND " + item;
            }

            return strResult;
        }

        /// <summary>
        /// Looks for " OUTBOUND" case-insensitively and reads the first non-blank character after
        /// the following "=". A 0 or 1 becomes that number; anything else, or no match, gives null.
        /// </summary>
        private int? ParseOutboundVariable(IJallavikAnalyticsCommand command)
        {
            int? result = null;

            int startPos = command.Statement.ToUpper().IndexOf(" OUTBOUND");
            if (startPos >= 0)
            {
                int posGleich = command.Statement.IndexOf("=", startPos + 1);
                if (posGleich > 0)
                {
                    string strVal = command.Statement.Substring(posGleich + 1).Trim();
                    if (strVal[0] == '0')
                        result = 0;
                    else if (strVal[0] == '1')
                        result = 1;
                }
            }
            return result;
        }
        #endregion

        #region Properties
        public override Guid ID
        {
            // Returns a new Guid on every read.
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
        #endregion
    }
}
