using System;
using System.Data;
using MelmeDex.SDK;
using System.Globalization;
using NLog;
using MelmeDex;
namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Statistikmodul für AgentIncomingCallAnalyticsServiceLevel
    /// </summary>
    public class AgentIncomingCallAnalyticsServiceLevel : JallavikCallAnalyticsModule
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Erzeugt eine neue Instanz des Statistikmoduls
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            return new AgentIncomingCallAnalyticsServiceLevel();
        }

        /// <summary>
        /// Statistikeninformation: Ausführung
        /// </summary>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan dateSpan;
                // check command paramenter
                ParseTimeVariables(ref command, out dateSpan);
                ParseScopeVariable(ref command, true);
                bool showScopeLimit;
                ParseScopeLimiterVariable(ref command, out showScopeLimit, true);
                // This reads the limiter array that ParseScopeLimiterVariable stored under
                // "SCOPE_LIMITER". The cast fails if that entry is missing or has another type.
                int[] scopeLimiter = (int[])command.Parameters["SCOPE_LIMITER"];

                var result = new DataSet("NewDataSet");
                DataTable resultDataTable = new DataTable("DATAS");

                resultDataTable.Columns.Add(new DataColumn("label", typeof(System.String)));
                resultDataTable.Columns.Add(new DataColumn("callCount", typeof(System.Int32)));
                result.Tables.Add(resultDataTable);

                // get datasources
                DataSet tempDataSet = GetDatasFromJournalDatasource(user, command,
                                                DataService.DataSource.JounalSourceQuery.AgentInboundCallStatisticServicelevel);



                // This sets the culture for the resource strings used as labels below. The setting
                // is on a shared resource accessor, so it applies to every caller.
                ResAnalytics.Culture = new CultureInfo(command.Language);

                DataRow rowMissing = result.Tables[0].NewRow();
                DataRow rowSucess = result.Tables[0].NewRow();

                // With no source rows, both rows are still added, but their label and count are
                // null.
                if (tempDataSet.Tables[0].Rows.Count > 0)
                {
                    // Only the first source row is read. The query is expected to return a single
                    // summary row.
                    var row = tempDataSet.Tables[0].Rows[0];

                    rowMissing["label"] = ResAnalytics.ID_CALL_MISSING;
                    rowMissing["callCount"] = row["callsMissing"];

                    rowSucess["label"] = ResAnalytics.ID_CALL_SUCCESS;
                    rowSucess["callCount"] = row["callConnectedTotal"];

                    // When scope limits are shown, the connected count is replaced by the bucket
                    // rows below, so it is reported as 0.
                    if (showScopeLimit)
                    {
                        // bei einer Auswertung mit servicelevel wert werden die erfolreichen Anrufe aus der Statistik entfernt
                        rowSucess["callCount"] = 0;
                    }
                }
                result.Tables[0].Rows.Add(rowMissing);
                result.Tables[0].Rows.Add(rowSucess);

                // add scope limit label
                if (showScopeLimit)
                {
                    // if we have a scopeLimiter after last limiter, then after
                    // start by 2 (there always will be first field in result row set)
                    var scopeLimit = 2;
                    // Source columns 0 and 1 hold the missed and connected totals, and the buckets
                    // start at column 2. Each limit except the last is labelled "<limit", and the
                    // last is labelled ">limit". For example limits {20, 40} give "<20" from
                    // column 2 and ">40" from column 3. Without a source row the bucket counts
                    // stay null.
                    foreach (int limit in scopeLimiter)
                    {
                        var row = result.Tables["DATAS"].NewRow();
                        // set label (count,scope limit)
                        if ((scopeLimit - 1) < scopeLimiter.Length)
                            row[0] = string.Format("<{0} {1}", limit, ResAnalytics.ID_SECOND);
                        else
                            row[0] = string.Format(">{0} {1}", limit, ResAnalytics.ID_SECOND);

                        // set value (count,scope limit)
                        if (tempDataSet.Tables[0].Rows.Count > 0)
                            row[1] = tempDataSet.Tables[0].Rows[0][scopeLimit];

                        // add row
                        result.Tables["DATAS"].Rows.Add(row);
                        scopeLimit++;
                    }
                }

                return result;
            }
            catch (Exception ex)
            {
                _log.ErrorException("A error occured during execution of statistic " + this.Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);

                throw;
            }

        }

        /// <summary>
        /// Statistikeninformation: Guid
        /// </summary>
        public override Guid ID
        {
            get
            {
                return System.Guid.NewGuid();
            }
        }

        /// <summary>
        /// Statistikeninformation: Name
        /// </summary>
        public override string Name
        {
            get
            {
                return "AgentIncomingServiceLevel";
            }
        }

        /// <summary>
        /// Statistikeninformation: Beschreibung
        /// </summary>
        public override string Description
        {
            get
            {
                return "Ermittelt den Service Level der Agenten für eingehende Gespräche";
            }
        }

        /// <summary>
        /// Statistikeninformation: Version
        /// </summary>
        public override string Version
        {
            get
            {
                return "1.0";
            }
        }
    }
}
