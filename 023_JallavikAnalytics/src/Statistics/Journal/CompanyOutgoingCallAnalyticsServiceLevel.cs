/*
 * Reports outgoing company calls as two rows, missed first and successful second, in a DATAS table
 * with label and callCount columns. The journal query returns rows keyed by callCountMissing: a
 * row with 0 feeds the success count, and any other row feeds the missed count. Both rows start at
 * 0, so an empty result still yields two rows with zero counts. Time and scope parsing run first
 * because they can rewrite the command used by the query.
 */
using System;
using MelmeDex;
using System.Data;
using MelmeDex.SDK;
using Jallavik.Analytics.DataService.DataSource;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class CompanyOutgoingCallAnalyticsServiceLevel : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Fabrikmethode, erzeugt eine neue Instanz des Moduls
        /// </summary>
        /// <returns>Neue Instanz</returns>
        public override IJallavikAnalyticsModule Create()
        {
            CompanyOutgoingCallAnalyticsServiceLevel newInstance = new CompanyOutgoingCallAnalyticsServiceLevel();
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

                DataSet datas = GetDatasFromJournalDatasource(user, command, DataService.DataSource.JounalSourceQuery.CompanyOutgoingCallStatisticServicelevel);

                //ResAnalytics-Klasse bekommt die Kultur-/Sprachinfo
                ResAnalytics.Culture = new System.Globalization.CultureInfo(command.Language);

                //Auswertung starten
                DataRow rowCallsMissed = ret.Tables[0].NewRow();
                // Labels and zero counts are set before the loop, so both rows are complete even
                // when the query returns nothing.
                rowCallsMissed["label"] = ResAnalytics.ID_CALL_MISSING;
                rowCallsMissed["callCount"] = 0;

                DataRow rowCallsSuccess = ret.Tables[0].NewRow();
                rowCallsSuccess["label"] = ResAnalytics.ID_CALL_SUCCESS;
                rowCallsSuccess["callCount"] = 0;

                // Rows are processed in descending callCountMissing order, and each nonzero row
                // overwrites the missed count. The last one, the smallest nonzero value, therefore
                // wins. Example: values 2, 1 and 0 give the missed count from the row with 1 and
                // the success count from the row with 0.
                foreach (DataRow row in datas.Tables[0].Select("", "callCountMissing desc" )) 
                {
                    DataRow newRow = ret.Tables[0].NewRow();

                    // The cast requires the column to hold boxed int values.
                    if ((int)row["callCountMissing"] == 0)
                    {
                        rowCallsSuccess["callCount"] = row["callCount"];
                    }
                    else
                    {
                        rowCallsMissed["callCount"] = row["callCount"];
                    }
                }

                // The order is fixed: the missed row comes first and the success row second.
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
                 // A new Guid is built on each read, so repeated reads of ID differ.
                 Guid id = Guid.NewGuid();
                 return id;
             }
        }

        public override string Name
        {
            get
            {
                return "CompanyOutgoingServiceLevel";
            }
        }

        public override string Description
        {
            get
            {
                return "Company incoming Auswertung ";
            }
        }

        public override string Version
        {
            get { return "1.0"; }
        }
    }
}
