/*
 * Builds a per-agent top-caller table that lists, for each call partner, the call count in the
 * current period next to the count in a compare period. Execute first checks the configuration;
 * when statistic anonymization is active it hands the whole call to ExecuteTeamAnonymization,
 * which runs AgentTopCaller once per period and matches rows by CallPartnerName. Otherwise it
 * queries the journal data source, collects the returned line user names and runs a second query
 * for the compare period restricted to those names. Both paths first parse time, scope, compare
 * dates and the OUTBOUND filter from the command, and both pad the result to at least three rows.
 */
using System;
using System.Data;

using MelmeDex.SDK;
using NLog;
using Jallavik.Analytics.Configuration;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;

namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Uses the CallPartnerName / CallCounter / Compare_CallCounter schema from
    /// TopStatisticBaseCompare.GetResultDataSet, and declares no instance fields.
    /// </summary>
    public class AgentTopCallerCompare : TopStatisticBaseCompare
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        #region Methods

        #region FunctionMethods
        /// <summary>
        /// Returns a new, independent module instance of the same type.
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            return new AgentTopCallerCompare();
        }

        /// <summary>
        /// Anonymized path. The current period comes from AgentTopCaller run with the parsed
        /// command. The compare period comes from a second AgentTopCaller run over a statement
        /// built here on [AgentTopCaller], made of the compare clause, the team filter and the
        /// outbound filter.
        /// </summary>
        private DataSet ExecuteTeamAnonymization(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            ParseTimeVariables(ref command);
            ParseScopeVariable(ref command, true);

            DateTime compDateStart;
            DateTime compDateEnd;
            bool paramFound = ParseCompareDateVariables(ref command, out compDateStart, out compDateEnd);
            // Teams are read later from this clone rather than from command, which is handed to
            // AgentTopCaller.Execute in between.
            Jallavik.Analytics.DataService.JallavikAnalyticsCommand orginalCommand = (Jallavik.Analytics.DataService.JallavikAnalyticsCommand)command.Clone();

            // get current periode
            DataSet data = new AgentTopCaller().Execute(user, command);

            // Adding a column with DefaultValue 0 gives every existing row 0. Partners with no
            // compare match, and all rows when no compare dates were given, therefore read 0
            // rather than DBNull.
            DataColumn compColumn = new DataColumn("Compare_CallCounter", typeof(int));
            compColumn.DefaultValue = 0;
            data.Tables[0].Columns.Add(compColumn);
            // Yields 0, 1 or null; only 0 and 1 turn into an OUTBOUND condition below.
            int? outboundParam = ParseOutboundVariable(command);

            
            if (paramFound)
            {
                // get periode compare
                string[] teams = orginalCommand.GetTeamsInSelect();
                // Unlike Execute, this path passes compDateEnd to GetCompareClause unchanged, even
                // when it is DateTime.MinValue.
                string periodeCompare = GetCompareClause(compDateStart, compDateEnd);
                
                // Example: outboundParam 0 gives " AND OUTBOUND = 0 ", while null gives "" and
                // adds no outbound condition.
                string outboundCompare = outboundParam.HasValue ? (outboundParam.Value == 0 ? " AND OUTBOUND = 0 " : (outboundParam.Value == 1 ? " AND OUTBOUND = 1 " : "")) : "";
                string team = "";
                if (teams.Length > 0)
                {
                    // All teams go into a single quoted value, with each single quote doubled.
                    // Teams A and O'B give "AND  [TEAMS]='A,O''B' "; the Substring below removes
                    // the trailing comma before the closing quote.
                    team = "AND  [TEAMS]='";
                    foreach (string t in teams)
                        team += Convert.ToString(t).Replace("'", "''") +",";

                    team = team.Substring(0, team.Length - 1) + "' ";
                }
                JallavikAnalyticsCommand newCommand = new JallavikAnalyticsCommand(Guid.NewGuid(),
                    "Select * from [AgentTopCaller]  where " + periodeCompare + team + outboundCompare);
                // The new command carries over only scope; its period is set by the compare clause
                // in the statement text.
                if (command.Parameters.ContainsKey("scope"))
                    newCommand.Parameters.Add("scope", command.Parameters["scope"]);
                DataSet result = new AgentTopCaller().Execute(user, newCommand);
                foreach (System.Data.DataRow dr in data.Tables[0].Rows)
                {
                    // The partner name is escaped for the DataTable.Select filter, and only the
                    // first matching row supplies the compare count.
                    DataRow[] rows = result.Tables[0].Select("CallPartnerName='" + Convert.ToString(dr["CallPartnerName"]).Replace("'", "''") + "'");
                    if (rows.Length > 0)
                        dr["Compare_CallCounter"] = rows[0]["CallCounter"];
                }
            }

            // add empty recors
            for (int i = data.Tables[0].Rows.Count; i < 3; i++)
            {
                // Pads the table to at least three rows. A result with one partner gets two rows
                // with name "" and zero counts; three or more rows are left unchanged.
                DataRow dr = data.Tables[0].NewRow();
                dr["CallPartnerName"] = "";
                dr["CallCounter"] = 0;
                dr["Compare_CallCounter"] = 0;
                data.Tables[0].Rows.Add(dr);
            }
            
            return data;
        }

        /// <summary>
        /// Non-anonymized path. The main query returns the top rows for the current period. Their
        /// LineUserName values then restrict the compare query, and each main row is copied into
        /// the GetResultDataSet schema with its compare count looked up by name.
        /// </summary>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                bool anonymize = ConfigurationManager.IsStatisticAnonymizationActive();
                if (anonymize)
                    // do Execute Team anonymization mode
                    return ExecuteTeamAnonymization(user, command);

                // The parse calls take command by ref and run before any query, so the queries see
                // the parsed command.
                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);
                int? outboundParam = ParseOutboundVariable(command);
                DateTime compDateStart;
                DateTime compDateEnd;
                bool compare = ParseCompareDateVariables(ref command,
                    out compDateStart, out compDateEnd); ;
                if (compare)
                {
                    // The compare dates are added as parameters before the main query runs, so
                    // that query receives them too. A compare end of DateTime.MinValue is replaced
                    // by the current time.
                    command.Parameters.Add("CompareStartDate", compDateStart);
                    if (compDateEnd == DateTime.MinValue)
                        compDateEnd = System.DateTime.Now;
                    compare = true;
                    command.Parameters.Add("CompareEndDate", compDateEnd);
                }

                // get Data
                DataSet mainDataSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.AgentTopCaller);
                // Example: line users O'Neil and Smith give "'O''Neil','Smith'", ready for the IN
                // list below.
                string agents = "";
                // Get Line for selection
                foreach (DataRow r in mainDataSet.Tables[0].Rows)
                {
                    if (agents.Length > 0)
                        agents += ",";
                    agents += "'" + Convert.ToString(r["LineUserName"]).Replace("'", "''") + "'";
                }

                // siehe Ticket-System #463865: Wenn der aktuelle Zeitraum nur aus Teams ohne Addies besteht überschreibt das SQL-Statement
                // mit leerem Wert das SQL-Statement aus IfxDesigner was zu einer Fehlermeldung im ED führt.
                // Ist aber auch bei den anderen Anrufstatistiken so, daher bleibt der Fehler, siehe #465731

                // compare
                DataSet dataSet = GetResultDataSet();
                // With no main rows, the method returns the dataset holding only its schema, with
                // no rows and no padding.
                if (!String.IsNullOrEmpty(agents))
                {
                    string outboundCompare = outboundParam.HasValue ? (outboundParam.Value == 0 ? " AND OUTBOUND = 0 " : (outboundParam.Value == 1 ? " AND OUTBOUND = 1 " : "")) : "";
                    string periodeCompare = GetCompareClause(compDateStart, compDateEnd);
                    JallavikAnalyticsCommand newCommand = new JallavikAnalyticsCommand(Guid.NewGuid(),
                        "Select * from [AgentTopCallerCompare]  where " + periodeCompare + " AND LineUserName in (" + agents + ") " + outboundCompare);
                    if (command.Parameters.ContainsKey("scope"))
                        newCommand.Parameters.Add("scope", command.Parameters["scope"]);
                    DataSet comparseResult = null;
                    // The compare query runs only when compare dates were found. comparseResult
                    // otherwise stays null and is read only under the same condition.
                    if (compare)
                        comparseResult = GetDatasFromJournalDatasource(user, newCommand,
                            Jallavik.Analytics.DataService.DataSource.JounalSourceQuery.AgentTopCallerCompare);

                    foreach (DataRow r in mainDataSet.Tables[0].Rows)
                    {
                        DataRow rTmp = dataSet.Tables[0].NewRow();
                        // Main rows are read by position: the first column is the partner name and
                        // the second is the call count.
                        rTmp["CallPartnerName"] = r[0];
                        rTmp["CallCounter"] = r[1];
                        if (compare)
                        {
                            // Compare rows are matched on their agent column against the partner
                            // name; when nothing matches, the compare count is 0.
                            DataRow[] rows = comparseResult.Tables[0].Select("agent='" + Convert.ToString(rTmp["CallPartnerName"]).Replace("'", "''") + "'");
                            if (rows.Length > 0)
                                rTmp["Compare_CallCounter"] = rows[0]["CallCounter"];
                            else
                                rTmp["Compare_CallCounter"] = 0;
                        }
                        else
                            rTmp["Compare_CallCounter"] = 0;
                        dataSet.Tables[0].Rows.Add(rTmp);
                    }

                    // add empty recors
                    for (int i = dataSet.Tables[0].Rows.Count; i < 3; i++)
                    {
                        // Pads the table to at least three rows with blank entries, as in the
                        // anonymized path.
                        DataRow r = dataSet.Tables[0].NewRow();
                        r["CallPartnerName"] = "";
                        r["CallCounter"] = 0;
                        r["Compare_CallCounter"] = 0;
                        dataSet.Tables[0].Rows.Add(r);
                    }
                }

                return dataSet;
            }
            catch (System.Exception ex)
            {
                // Both calls log the failure. The bare throw then rethrows the same exception with
                // its original stack trace.
                _log.ErrorException("A error occured during execution of statistic " + this.Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", this.Name, ex);
                throw;
            }
        }


        /// <summary>
        /// Finds " OUTBOUND" case-insensitively and takes the first non-blank character after the
        /// next "=". For example, "... AND OUTBOUND = 1" gives 1, "OUTBOUND = 2" gives null, and a
        /// statement without " OUTBOUND" gives null.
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
            // Returns a new Guid on every read, so two reads never give the same value.
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "AgentTopCallerStatistic_Compare"; }
        }


        public override string Description
        {
            get { return "Die 5 am häufigsten Anrufe";}
        }


        public override string Version
        {
            get {return "1.0";}
        }
        #endregion

        #endregion 
    }
}
