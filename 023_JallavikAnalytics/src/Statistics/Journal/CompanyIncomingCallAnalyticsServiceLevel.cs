using System;
using MelmeDex;
using System.Data;
using MelmeDex.SDK;
using Jallavik.Analytics.DataService.DataSource;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Incoming company calls split into missed and connected, with optional answer-time buckets in
    /// group mode.
    /// </summary>
    public class CompanyIncomingCallAnalyticsServiceLevel : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Fabrikmethode, erzeugt eine neue Instanz des Moduls
        /// </summary>
        /// <returns>Neue Instanz</returns>
        public override IJallavikAnalyticsModule Create()
        {
            CompanyIncomingCallAnalyticsServiceLevel newInstance = new CompanyIncomingCallAnalyticsServiceLevel();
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
                // ParseScopeLimiterVariable must have stored an int[] under SCOPE_LIMITER,
                // otherwise this cast throws.
                int[] secondsAnswered = (int[])command.Parameters["SCOPE_LIMITER"];

                DataSet ret = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("label", typeof(System.String)));
                table.Columns.Add(new DataColumn("callCount", typeof(System.Int32)));
                ret.Tables.Add(table);

                DataSet datas = GetDatasFromJournalDatasource(user, command, DataService.DataSource.JounalSourceQuery.CompanyInboundCallStatisticServicelevel);

                //ResAnalytics-Klasse bekommt die Kultur-/Sprachinfo
                ResAnalytics.Culture = new System.Globalization.CultureInfo(command.Language);

                //Auswertung starten
                DataRow rowCallsMissed = ret.Tables[0].NewRow();
                // Both rows are always added. When the journal returns no rows, they stay with
                // null label and count.
                DataRow rowCallsSuccess = ret.Tables[0].NewRow();
                
                // Only the first result row is read, so the query is expected to return at most
                // one aggregate row.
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
                        // Even with a value from the data source, the connected count is forced to
                        // 0 in group mode.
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
                    // Bucket values start at column 2 of the source row, one column per limiter in
                    // order. Without a result row every bucket counts zero.
                    foreach (int timeEnd in secondsAnswered)
                    {
                        DataRow insert = ret.Tables["DATAS"].NewRow();

                        // Every limiter except the last is labelled "<n", and the last one is
                        // labelled ">n". Example: limits {20,40} give "<20 s" and ">40 s".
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
                return "CompanyIncomingServiceLevel";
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
