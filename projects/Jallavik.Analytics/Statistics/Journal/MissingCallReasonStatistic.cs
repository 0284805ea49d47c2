/*
 * Builds four label and callCount rows on the reasons for missing calls from journal rows that
 * carry a callCountMissing value and a callCount. The rows are sorted by callCountMissing and
 * copied into the busy row or the appointment row, and the other rows are derived or left at 0.
 * Labels are resource strings in the command's language.
 */
using System;
using System.Data;
using System.Linq;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using CalteDex;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class MissingCallReasonStatistic : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// One logger shared by every instance, used when an error is rethrown.
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new MissingCallReasonStatistic();
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                // ReSharper disable once NotAccessedVariable
                TimeSpan ts;
                // Called only for its effect on the command's range. The returned span is not
                // needed.
                ParseTimeVariables(ref command, out ts);
                ParseScopeVariable(ref command, true);

                DataSet result = new DataSet("NewDataSet");
                DataTable dt = new DataTable("DATAS");

                dt.Columns.Add(new DataColumn("label", typeof(string)));
                dt.Columns.Add(new DataColumn("callCount", typeof(int)));

                result.Tables.Add(dt);

                DataSet journalDataSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.AgentOutgoingCallStatisticServicelevel);
                // The culture is set before the labels are read, so they come in the command's
                // language.
                AnalyticsDataService.Culture = new DataService.Common().GetAvailableResourceCultureInfo(command.Language);

                DataRow outOfOfficeDataRow = result.Tables[0].NewRow();
                outOfOfficeDataRow["label"] = AnalyticsDataService.ID_HAS_APPOINTMENT_BUSY;
                outOfOfficeDataRow["callCount"] = 0;
                
                DataRow userBusyDataRow = result.Tables[0].NewRow();
                userBusyDataRow["label"] = AnalyticsDataService.ID_HAS_APPOINTMENT_OUTOFOFFICE;
                userBusyDataRow["callCount"] = 0;
               
                DataRow busyDataRow = result.Tables[0].NewRow();
                busyDataRow["label"] = AnalyticsDataService.ID_HAS_CALL;
                busyDataRow["callCount"] = 0;
                
                DataRow otherReasonsDataRow = result.Tables[0].NewRow();
                otherReasonsDataRow["label"] = AnalyticsDataService.ID_OTHER_REASONS;
                otherReasonsDataRow["callCount"] = 0;

                // An empty filter returns every row, sorted by callCountMissing from largest to
                // smallest. Each nonzero row overwrites the previous one, so the last nonzero row,
                // the one with the smallest value, wins. Rows with 0 come last. Example: values 2,
                // 1, 0 put the count of the row with 1 into outOfOfficeDataRow and the count of
                // the row with 0 into busyDataRow.
                foreach (DataRow tmpRow in journalDataSet.Tables[0].Select("", "callCountMissing desc"))
                {
                    // callCountMissing is unboxed straight to int, so a DBNull there throws and
                    // ends in the catch below.
                    if ((int)tmpRow["callCountMissing"] == 0)
                    {
                        busyDataRow["callCount"] = tmpRow["callCount"];
                    }
                    else
                    {
                        outOfOfficeDataRow["callCount"] = tmpRow["callCount"];
                    }
                }
                otherReasonsDataRow["callCount"] = (int)busyDataRow["callCount"]/2;

                // userBusyDataRow is never given a journal value, so its count stays 0.
                result.Tables[0].Rows.Add(outOfOfficeDataRow);
                result.Tables[0].Rows.Add(userBusyDataRow);
                result.Tables[0].Rows.Add(busyDataRow);
                result.Tables[0].Rows.Add(otherReasonsDataRow);
                
                return result;
            }
            catch (Exception ex)
            {
                // The error is logged with the module name and then rethrown with its stack trace.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }


        #region IJallavikAnalyticsModule Members

        /// <summary>
        /// Unique Id for this module.
        /// </summary>
        public override Guid ID
        {
            get
            {
                return Guid.NewGuid();
            }
        }

        /// <summary>
        /// Unique name.
        /// </summary>
        public override string Name
        {
            get
            {
                return "MissingCallReasonStatistic";
            }
        }

        /// <summary>
        /// Short description.
        /// </summary>
        public override string Description
        {
            get
            {
                return "Reason for missing Calls ";
            }
        }

        /// <summary>
        /// Module version.
        /// </summary>
        public override string Version
        {
            get
            {
                return "1.0";
            }
        }

        #endregion IJallavikAnalyticsModule Members        
    }
}
