/*
 * Reports outgoing project calls as a DATAS table with exactly two rows: missed calls, then
 * successful calls, each with a localized label and a count. The
 * ProjectOutgoingCallStatisticServicelevel journal query returns rows grouped by callCountMissing;
 * a group equal to 0 is treated as success, and any other group as missed. Time and scope parsing
 * run before the query because they can replace the command passed by ref.
 */
using System;
using MelmeDex;
using System.Data;
using MelmeDex.SDK;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class ProjectOutgoingCallAnalyticsServiceLevel : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Fabrikmethode, erzeugt eine neue Instanz des Moduls
        /// </summary>
        /// <returns>Neue Instanz</returns>
        public override IJallavikAnalyticsModule Create()
        {
            ProjectOutgoingCallAnalyticsServiceLevel newInstance = new ProjectOutgoingCallAnalyticsServiceLevel();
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

                DataSet ret = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("label", typeof(System.String)));
                table.Columns.Add(new DataColumn("callCount", typeof(System.Int32)));
                ret.Tables.Add(table);

                DataSet datas = GetDatasFromJournalDatasource(user, command, DataService.DataSource.JounalSourceQuery.ProjectOutgoingCallStatisticServicelevel);

                //ResAnalytics-Klasse bekommt die Kultur-/Sprachinfo
                ResAnalytics.Culture = new System.Globalization.CultureInfo(command.Language);

                //Auswertung starten
                DataRow rowCallsMissed = ret.Tables[0].NewRow();
                // Both result rows are fully initialized with label and 0, so a query with no rows
                // still returns two zero rows.
                rowCallsMissed["label"] = ResAnalytics.ID_CALL_MISSING;
                rowCallsMissed["callCount"] = 0;

                DataRow rowCallsSuccess = ret.Tables[0].NewRow();
                rowCallsSuccess["label"] = ResAnalytics.ID_CALL_SUCCESS;
                rowCallsSuccess["callCount"] = 0;

                // Sorting by callCountMissing descending puts the 0 group last. Every nonzero
                // group writes the missed count in turn, so the final missed value comes from the
                // smallest nonzero group. Example: groups 3 and 1 with counts 5 and 8 leave missed
                // at 8.
                foreach (DataRow row in datas.Tables[0].Select("", "callCountMissing desc"))
                {
                    DataRow newRow = ret.Tables[0].NewRow();

                    // The value is unboxed as int, so the query must deliver that column as an
                    // integer type.
                    if ((int)row["callCountMissing"] == 0)
                    {
                        rowCallsSuccess["callCount"] = row["callCount"];
                    }
                    else
                    {
                        rowCallsMissed["callCount"] = row["callCount"];
                    }
                }




                // Rows are added only after the loop, so the output always holds missed then
                // success, regardless of source order.
                ret.Tables[0].Rows.Add(rowCallsMissed);
                ret.Tables[0].Rows.Add(rowCallsSuccess);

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
                 // Each read of ID creates a fresh Guid rather than returning a stored value.
                 Guid id = Guid.NewGuid();
                 return id;
             }
        }

        public override string Name
        {
            get
            {
                return "ProjectOutgoingServiceLevel";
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
