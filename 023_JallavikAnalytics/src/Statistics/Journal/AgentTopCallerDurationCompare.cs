/*
 * Builds a per-agent table of call partners ranked by call duration, pairing the duration in the
 * current period with the duration in a compare period. The flow matches the call-count version:
 * Execute either defers to ExecuteTeamAnonymization when anonymization is configured, or queries
 * the journal data source, collects the returned line user names and restricts a second
 * compare-period query to them. The anonymized path reuses AgentTopCallerDuration for both periods
 * and matches rows by CallPartnerName. The result schema comes from this class's own
 * GetResultDataSet, and every filled table is padded to at least three rows.
 */
using System;
using NLog;
using Jallavik.Analytics.DataService;
using System.Data;
using MelmeDex.SDK;
using Jallavik.Analytics.Configuration;


namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Derives directly from JallavikCallAnalyticsModule and supplies its own duration-based result
    /// schema; it declares no instance fields.
    /// </summary>
    public class AgentTopCallerDurationCompare : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        #region Methods

        #region FunctionMethods
        /// <summary>
        /// Returns a new, independent module instance of the same type.
        /// </summary>
        public override MelmeDex.SDK.IJallavikAnalyticsModule Create()
        {
            return new AgentTopCallerDurationCompare();
        }


        /// <summary>
        /// Creates the result data set.
        /// </summary>
        protected DataSet GetResultDataSet()
        {
            // Defines the shape of the non-anonymized result: an untyped name column plus current
            // and compare durations as int. The anonymized path instead returns
            // AgentTopCallerDuration's own table with a compare column added.
            DataSet result = new DataSet("NewDataSet");
            DataTable tbl = new DataTable("DATAS");
            tbl.Columns.Add(new DataColumn("CallPartnerName"));
            tbl.Columns.Add(new DataColumn("CallDuration", typeof(int)));
            tbl.Columns.Add(new DataColumn("Compare_CallDuration", typeof(int)));
            result.Tables.Add(tbl);
            return result;
        }


        /// <summary>
        /// Anonymized path. The current period comes from AgentTopCallerDuration run with the
        /// parsed command. The compare period comes from a second run over a statement built here
        /// on [AgentTopCallerDuration] from the compare clause, the team filter and the outbound
        /// filter.
        /// </summary>
        private DataSet ExecuteTeamAnonymization(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            ParseTimeVariables(ref command);
            ParseScopeVariable(ref command, true);

            DateTime compDateStart;
            DateTime compDateEnd;
            bool paramFound = ParseCompareDateVariables(ref command, out compDateStart, out compDateEnd);
            // The team selection is read later from this clone, because command itself is passed
            // to AgentTopCallerDuration.Execute first.
            JallavikAnalyticsCommand orginalCommand = (JallavikAnalyticsCommand)command.Clone();

            // get current periode
            DataSet data = new AgentTopCallerDuration().Execute(user, command);

            // DefaultValue 0 gives every existing row 0 in the compare column. Rows without a
            // compare match, and all rows when no compare dates were given, keep 0.
            DataColumn compColumn = new DataColumn("Compare_CallDuration", typeof(int));
            compColumn.DefaultValue = 0;
            data.Tables[0].Columns.Add(compColumn);
            int? outboundParam = ParseOutboundVariable(command);

            if (paramFound)
            {
                // get periode compare
                string[] teams = orginalCommand.GetTeamsInSelect();
                // An open compare end (DateTime.MinValue) is replaced by the current time before
                // the compare clause is built.
                if (compDateEnd == DateTime.MinValue)
                    compDateEnd = System.DateTime.Now;
                string periodeCompare = GetCompareClause(compDateStart, compDateEnd);
                // Example: outboundParam 1 gives " AND OUTBOUND = 1 ", while null adds no outbound
                // condition.
                string outboundCompare = outboundParam.HasValue ? (outboundParam.Value == 0 ? " AND OUTBOUND = 0 " : (outboundParam.Value == 1 ? " AND OUTBOUND = 1 " : "")) : "";
                string team = "";
                if (teams.Length > 0)
                {
                    // All teams form one quoted, comma-joined value with single quotes doubled.
                    // Teams A and O'B give " AND  [TEAMS]='A,O''B' " once the trailing comma is
                    // cut off.
                    team = " AND  [TEAMS]='";
                    foreach (string t in teams)
                        team += Convert.ToString(t).Replace("'", "''") + ",";

                    team = team.Substring(0, team.Length - 1) + "' ";
                }
                JallavikAnalyticsCommand newCommand = new JallavikAnalyticsCommand(Guid.NewGuid(),
                    "Select * from [AgentTopCallerDuration]  where " + periodeCompare + team + outboundCompare);
                // Only scope is copied to the new command; the compare period is already part of
                // its statement.
                if (command.Parameters.ContainsKey("scope"))
                    newCommand.Parameters.Add("scope", command.Parameters["scope"]);
                DataSet result = new AgentTopCallerDuration().Execute(user, newCommand);
                foreach (System.Data.DataRow dr in data.Tables[0].Rows)
                {
                    // The name is escaped for the DataTable.Select filter, and only the first
                    // match supplies the compare duration.
                    DataRow[] rows = result.Tables[0].Select("CallPartnerName='" + Convert.ToString(dr["CallPartnerName"]).Replace("'", "''") + "'");
                    if (rows.Length > 0)
                        dr["Compare_CallDuration"] = rows[0]["CallDuration"];
                }
            }

            // add empty recors
            for (int i = data.Tables[0].Rows.Count; i < 3; i++)
            {
                // Pads the table to at least three rows. Two partner rows get one row with name ""
                // and zero durations; larger tables are not changed.
                DataRow dr = data.Tables[0].NewRow();
                dr["CallPartnerName"] = "";
                dr["CallDuration"] = 0;
                dr["Compare_CallDuration"] = 0;
                data.Tables[0].Rows.Add(dr);
            }

            return data;
        }


        /// <summary>
        /// Non-anonymized path. It parses the command, fetches the top rows by duration, and
        /// restricts the compare query to their LineUserName values. It then copies each main row
        /// into the GetResultDataSet schema with its compare duration.
        /// </summary>
        public override System.Data.DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                bool anonymize = ConfigurationManager.IsStatisticAnonymizationActive();
                if (anonymize)
                    // do Execute Team anonymization mode
                    return ExecuteTeamAnonymization(user, command);

                // The ref parse calls rewrite command before it is used for the main query.
                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);
                int? outboundParam = ParseOutboundVariable(command);
                DateTime compDateStart;
                DateTime compDateEnd;
                bool compare = ParseCompareDateVariables(ref command,
                    out compDateStart, out compDateEnd); ;
                if (compare)
                {
                    // The compare dates are added to command before the main query, so that query
                    // receives them as parameters. A missing end date becomes the current time.
                    command.Parameters.Add("CompareStartDate", compDateStart);
                    if (compDateEnd == DateTime.MinValue)
                        compDateEnd = System.DateTime.Now;
                    compare = true;
                    command.Parameters.Add("CompareEndDate", compDateEnd);
                }

                // get Data
                DataSet mainDataSet = GetDatasFromJournalDatasource(user, command, Jallavik.Analytics.DataService.DataSource.JounalSourceQuery.AgentTopCallerByDuration);
                // Example: line users O'Neil and Smith give "'O''Neil','Smith'" for the IN list.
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
                // No main rows means the method returns the empty schema-only dataset without
                // padding.
                if (!String.IsNullOrEmpty(agents))
                {
                    string outboundCompare = outboundParam.HasValue ? (outboundParam.Value == 0 ? " AND OUTBOUND = 0 " : (outboundParam.Value == 1 ? " AND OUTBOUND = 1 " : "")) : "";
                    string periodeCompare = GetCompareClause(compDateStart, compDateEnd);
                    JallavikAnalyticsCommand newCommand = new JallavikAnalyticsCommand(Guid.NewGuid(),
                        "Select * from [AgentTopCallerByDurationCompare]  where " + periodeCompare + " AND LineUserName in (" + agents + ") " + outboundCompare);
                    if (command.Parameters.ContainsKey("scope"))
                        newCommand.Parameters.Add("scope", command.Parameters["scope"]);
                    DataSet comparseResult = null;
                    // comparseResult is filled only when compare dates exist and is read only
                    // under the same flag.
                    if (compare)
                        comparseResult = GetDatasFromJournalDatasource(user, newCommand,
                            Jallavik.Analytics.DataService.DataSource.JounalSourceQuery.AgentTopCallerByDurationCompare);
                    
                    foreach (DataRow r in mainDataSet.Tables[0].Rows)
                    {
                        DataRow rTmp = dataSet.Tables[0].NewRow();
                        // Main rows are read by position: column 0 is the name and column 1 is the
                        // duration.
                        rTmp["CallPartnerName"] = r[0];// lineUserName
                        rTmp["CallDuration"] = r[1];// callDuration

                        if (compare)
                        {
                            // The compare result is searched by its agent column; when there is no
                            // match, the compare duration is 0.
                            DataRow[] rows = comparseResult.Tables[0].Select("agent='" + Convert.ToString(rTmp["CallPartnerName"]).Replace("'", "''") + "'");
                            if (rows.Length > 0)
                                rTmp["Compare_CallDuration"] = rows[0]["CallDuration"];
                            else
                                rTmp["Compare_CallDuration"] = 0;
                        }
                        else
                            rTmp["Compare_CallDuration"] = 0;
                        dataSet.Tables[0].Rows.Add(rTmp);
                    }

                    // add empty recors
                    for (int i = dataSet.Tables[0].Rows.Count; i < 3; i++)
                    {
                        // Pads the filled table to at least three rows with blank entries.
                        DataRow r = dataSet.Tables[0].NewRow();
                        r["CallPartnerName"] = "";
                        r["CallDuration"] = 0;
                        r["Compare_CallDuration"] = 0;
                        dataSet.Tables[0].Rows.Add(r);
                    }
                }

                return dataSet;
            }
            catch (System.Exception ex)
            {
                // The failure is logged twice, then rethrown unchanged with its original stack
                // trace.
                _log.ErrorException("A error occured during execution of statistic " + this.Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", this.Name, ex);
                throw;
            }
        }


        /// <summary>
        /// Looks for " OUTBOUND" case-insensitively, then for the next "=", and reads the first
        /// non-blank character after it. For example, "OUTBOUND = 0" gives 0; any character other
        /// than 0 or 1, or no " OUTBOUND" at all, gives null.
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
            // Returns a new Guid on every read, so the value is never the same twice.
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "AgentTopCallerByDurationStatistic_Compare"; }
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

        #endregion 
    }
}
