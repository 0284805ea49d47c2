using System;
using MelmeDex;
using System.Data;
using MelmeDex.SDK;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Incoming project calls split into missed and connected, with optional answer-time buckets in
    /// group mode.
    /// </summary>
    public class ProjectIncomingCallAnalyticsServiceLevel : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Fabrikmethode, erzeugt eine neue Instanz des Moduls
        /// </summary>
        /// <returns>Neue Instanz</returns>
        public override IJallavikAnalyticsModule Create()
        {
            ProjectIncomingCallAnalyticsServiceLevel newInstance = new ProjectIncomingCallAnalyticsServiceLevel();
            return newInstance;
        }

        /// <summary>
        /// Hauptmethode, holt die Daten vom Journal und wertet sie aus
        /// </summary>
        /// <param name="command">Anzufragendes Kommando gegen das Journal</param>
        /// <returns>Ausgewertete Daten</returns>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan interval;
                ParseTimeVariables(ref command, out interval);
                ParseScopeVariable(ref command, true);

                bool includeGroup;
                ParseScopeLimiterVariable(ref command, out includeGroup, true);
                // The cast requires an int[] under SCOPE_LIMITER, as stored by
                // ParseScopeLimiterVariable.
                int[] secondsAnswered = (int[])command.Parameters["SCOPE_LIMITER"];

                DataSet ret = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("label", typeof(System.String)));
                table.Columns.Add(new DataColumn("callCount", typeof(System.Int32)));
                ret.Tables.Add(table);

                DataSet datas = GetDatasFromJournalDatasource(user, command, DataService.DataSource.JounalSourceQuery.ProjectInboundCallStatisticServicelevel);

                //ResAnalytics-Klasse bekommt die Kultur-/Sprachinfo
                ResAnalytics.Culture = new System.Globalization.CultureInfo(command.Language);

                //Auswertung starten
                DataRow rowCallsMissed = ret.Tables[0].NewRow();
                DataRow rowCallsSuccess = ret.Tables[0].NewRow();
                
                // Only the first aggregate row is used. With no data, both output rows stay empty
                // but are still added.
                if (datas.Tables[0].Rows.Count > 0)
                {
                    DataRow row = datas.Tables[0].Rows[0];

                    // fehl
                    rowCallsMissed["label"] = ResAnalytics.ID_CALL_MISSING;
                    rowCallsMissed["callCount"] = row["callsMissing"];

                    // erfolgreich
                    rowCallsSuccess["label"] = ResAnalytics.ID_CALL_SUCCESS;
                    rowCallsSuccess["callCount"] = row["callConnectedTotal"];

                    // Im Gruppen/Skill-Modus gibts keinen "noqueue" bzw. Gruppen/Skill-Wert, also zwingend auf 0 setzen
                    if(includeGroup == true)
                    {
                        // In group mode the connected count is forced to 0.
                        rowCallsSuccess["callCount"] = 0;
                    }
                }

                ret.Tables[0].Rows.Add(rowCallsMissed);
                ret.Tables[0].Rows.Add(rowCallsSuccess);

                // zweiten Block anfügen
                if (includeGroup)
                {
                    // Das erste steht schon fest, es gibt 1 Spalte mit zeitabhängigen Werten,
                    // also muss die oberste Spalte mit der Min- und Max-Zeit einschließlich Sekundenangabe hier sein.
                    int index = 2;
                    // Bucket values are read from column 2 onward, one column per limiter in
                    // order. Without a source row every bucket counts zero.
                    foreach (int timeEnd in secondsAnswered)
                    {
                        DataRow insert = ret.Tables["DATAS"].NewRow();

                        // All limiters except the last give "<n"; the last gives ">n".
                        if (index - 1 < secondsAnswered.Length)
                        {
                            insert[0] = string.Format("<{0} {1}", timeEnd, ResAnalytics.ID_SECOND);
                        }
                        else
                        {
                            insert[0] = string.Format(">{0} {1}", timeEnd, ResAnalytics.ID_SECOND);
                        }
                        insert[1] = datas.Tables[0].Rows.Count > 0 ? datas.Tables[0].Rows[0][index] : 0;
                      
                        ret.Tables["DATAS"].Rows.Add(insert);
                        ++index;
                    }
                }
      
                return ret;
            }
            catch (Exception ex)
            {
                //log error
                _log.ErrorException("A error occured during execution of statistic " + this.Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", this.Name, ex);
                throw;
            }
        }

        public override Guid ID
        {
            get
            {
                // Returns a new Guid on every read.
                Guid id = Guid.NewGuid();
                return id;
            }
        }

        public override string Name
        {
            get
            {
                return "ProjectIncomingServiceLevel";
            }
        }

        public override string Description
        {
            get
            {
                return "Project incoming Auswertung ";
            }
        }

        public override string Version
        {
            get { return "1.0"; }
        }
    }
}
