/*
 * Reports outgoing agent calls as two labelled rows, missed first and successful second, taken
 * from the journal's outgoing service level query. Execute parses the time and scope parameters,
 * sets the resource culture from the command language and starts both counts at 0. It then fills
 * the counts from the source rows, where each row's callCountMissing value decides which of the
 * two rows receives its callCount.
 */
using System;
using System.Data;
using MelmeDex.SDK;
using System.Globalization;
using NLog;
using MelmeDex;
namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Statistikmodul für AgentOutgoingCallAnalytics
    /// </summary>
    public class AgentOutgoingCallAnalyticsServiceLevel : JallavikCallAnalyticsModule
    {

        /// <summary>
        /// One logger shared by all instances, used only by the catch block of Execute.
        /// </summary>
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Erzeugt eine neue Instanz des Statistikmoduls
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            return new AgentOutgoingCallAnalyticsServiceLevel();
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

                var result = new DataSet("NewDataSet");
                DataTable resultDataTable = new DataTable("DATAS");
                resultDataTable.Columns.Add(new DataColumn("label", typeof(System.String)));
                resultDataTable.Columns.Add(new DataColumn("callCount", typeof(System.Int32)));
                result.Tables.Add(resultDataTable);

                // get datasources
                DataSet tempDataSet = GetDatasFromJournalDatasource(user, command,
                                                DataService.DataSource.JounalSourceQuery.AgentOutgoingCallStatisticServicelevel);



                // Set before the labels below are read, so the missed and success labels come out
                // in the command's language.
                ResAnalytics.Culture = new CultureInfo(command.Language);

                DataRow rowMissing = result.Tables[0].NewRow();
                rowMissing["label"] = ResAnalytics.ID_CALL_MISSING;
                // Both counts default to 0, so an empty source still yields two rows, each with 0.
                rowMissing["callCount"] = 0;
                DataRow rowSucess = result.Tables[0].NewRow();
                rowSucess["label"] = ResAnalytics.ID_CALL_SUCCESS;
                rowSucess["callCount"] = 0;

                // A source row with callCountMissing 0 sets the success count, and any other value
                // sets the missed count. Assignments replace rather than add, so when several rows
                // land in the same branch, the last one in descending callCountMissing order wins.
                // For example, rows with 5 and 2 leave the callCount of the row with 2.
                foreach (DataRow row in tempDataSet.Tables[0].Select("", "callCountMissing desc"))
                {
                    DataRow resultRow = result.Tables[0].NewRow();

                    if ((int)row["callCountMissing"] == 0)
                    {
                        rowSucess["callCount"] = row["callCount"];
                    }
                    else
                    {
                        rowMissing["callCount"] = row["callCount"];
                    }
                }
                // The row order is fixed, missed then successful, whatever the source holds.
                result.Tables[0].Rows.Add(rowMissing);
                result.Tables[0].Rows.Add(rowSucess);
                return result;
            }
            catch (Exception ex)
            {
                // The failure is logged with the module name, and throw; passes the original
                // exception and stack trace to the caller.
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
                // A new Guid is created on every read, so two reads of ID return different values.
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
                return "AgentOutgoingServiceLevel";
            }
        }

        /// <summary>
        /// Statistikeninformation: Beschreibung
        /// </summary>
        public override string Description
        {
            get
            {
                return "Agenten incoming Auswertung ";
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
