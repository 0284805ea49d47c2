/*
 * Produces the label/count table for the service level of agents' outbound calls from a single
 * journal query. Time, scope and scope-limiter variables are parsed into the command first, then
 * only the query's first row is read. Without a scope limiter the result is a missed row plus a
 * connected row. With one, the missed row is followed by one localized row per limit, whose counts
 * come from raw columns starting at index 2.
 */
using System;
using System.Data;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using CalteDex;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
	/// <summary>
    /// Statistik Modul über den Servicelevel ausgehender Anrufe bei Agenten. 
    /// </summary>
    public class AgentOutgoingCallAnalyticsServiceLevel : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// Returns a new instance each time; the class keeps no instance fields.
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            return new AgentOutgoingCallAnalyticsServiceLevel();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                #region init
                bool scopeLimiterFound;
                TimeSpan ts;
                // The command is updated by ref in these calls, so they must run before
                // SCOPE_LIMITER is read and the query is made.
                ParseTimeVariables(ref command, out ts);
                ParseScopeVariable(ref command, true);
                ParseScopeLimiterVariable(ref command, out scopeLimiterFound, true);
                // The limits array drives the bracket loop; its order decides label and column
                // order.
                int[] scopeLimits = (int[])command.Parameters["SCOPE_LIMITER"];

                DataSet ret = new DataSet("NewDataSet");
                DataTable data = new DataTable("DATAS");

                data.Columns.Add(new DataColumn("label", typeof(string)));
                data.Columns.Add(new DataColumn("callCount", typeof(int)));
                ret.Tables.Add(data);
                //journal daten ermitteln
                DataSet raw = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.AgentOutgoingCallStatisticServicelevel);

                // Set before the ID_ labels are read so they come out in the command's language.
                AnalyticsDataService.Culture = new DataService.Common().GetAvailableResourceCultureInfo(command.Language);

                var rowMissingCalls = ret.Tables[0].NewRow();
                var rowCalls = ret.Tables[0].NewRow();
                // With no raw row both label rows stay empty, yet the missed row is still added;
                // in bracket mode the bracket counts below then read as zero.
                if (raw.Tables[0].Rows.Count > 0)
                {
                    DataRow row = raw.Tables[0].Rows[0];

                    rowMissingCalls["label"] = AnalyticsDataService.ID_CALL_MISSING;
                    // A DBNull count from the query is written as 0.
                    rowMissingCalls["callCount"] = row["callsMissing"] != DBNull.Value ? row["callsMissing"] : 0;

                    rowCalls["label"] = AnalyticsDataService.ID_CALL_SUCCESS;
                    rowCalls["callCount"] = row["callConnectedTotal"] != DBNull.Value ? row["callConnectedTotal"] : 0;
                    if (scopeLimiterFound)
                    {
                        rowCalls["callCount"] = 0;
                    }
                }
                ret.Tables[0].Rows.Add(rowMissingCalls);
                // Only without a limiter does the connected row reach the output; otherwise its
                // count, zeroed above, is dropped.
                if (!scopeLimiterFound)
                {
                    ret.Tables[0].Rows.Add(rowCalls);
                }
                else
                {
                    // Bracket counts start at raw column 2 and advance by one per limit.
                    int columnIndex = 2;
                    foreach (int limit in scopeLimits)
                    {
                        DataRow row = ret.Tables["DATAS"].NewRow();
                        // Only the last limit is labelled with ">": with limits 10 and 30 the
                        // checks are 1<2 then 2<2, giving "<10" from column 2 and ">30" from
                        // column 3.
                        if ((columnIndex - 1) < scopeLimits.Length)
                        {
                            row[0] = string.Format("<{0} {1}", limit, AnalyticsDataService.ID_SECOND);
                        }
                        else
                        {
                            row[0] = string.Format(">{0} {1}", limit, AnalyticsDataService.ID_SECOND);
                        }
                        // No raw row yields 0; a DBNull value is turned into 0 right after.
                        row[1] = raw.Tables[0].Rows.Count > 0 ? raw.Tables[0].Rows[0][columnIndex] : 0;
                        if (row[1] == DBNull.Value)
                        {
                            row[1] = 0;
                        }
                        ret.Tables["DATAS"].Rows.Add(row);
                        columnIndex += 1;
                    }
                }
                #endregion

                return ret;
            }
            catch (Exception e)
            {
                // Logged with the module name, then rethrown with the original stack.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, e);
                throw;
            }
        }

        #region private members
        private static Logger _log = LogManager.GetCurrentClassLogger();

        #endregion

        #region JallavikCallAnalyticsModule implementation

        /// <summary>
        /// Eindeutige ID des Statistik Moduls.
        /// </summary>
        /// <value>Die ID des Moduls</value>
        public override Guid ID
        {
            // Every read creates a new Guid, so reads of ID never repeat a value.
            get { return Guid.NewGuid(); }
        }

        /// <summary>
        /// Eindeutiger Name des Moduls.
        /// </summary>
        public override string Name
        {
            get { return "AgentOutgoingServiceLevel"; }
        }

        /// <summary>
        /// Gibt Auskunft über den Zweck des Moduls
        /// </summary>
        /// <value>Beschreibung des Moduls</value>
        public override string Description
        {
            get { return "Agenten incoming Auswertung "; }
        }

        /// <summary>
        /// Die aktuelle Modulversion.
        /// </summary>
        /// <value>Aktuelle Version dieses Moduls</value>
        public override string Version
        {
            get { return "1.0"; }
        }

        #endregion
    }
}
