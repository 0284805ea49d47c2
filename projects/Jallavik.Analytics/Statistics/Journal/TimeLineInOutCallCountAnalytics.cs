/*
 * Builds a time-bucketed call count report from journal rows for the command's period and scope.
 * Execute picks a journal query whose resolution depends on the period's length in days, turns
 * each row's "datum" value into a readable label, and sums the row's counts into one bucket per
 * label and CompareValue. Each bucket splits incoming, outgoing and missed calls into internal and
 * external parts. Once every row is summed, the CompareValue column is dropped and a ServiceLevel
 * percentage is filled in for each bucket.
 */
namespace Jallavik.Analytics.Statistics.Journal
{
    using DataService.DataSource;

    using NLog;

    using CalteDex;

    using System;
    using System.Data;

    /// <summary>
    /// This Analytics module is used to gather an overview of the telephone usage of the individual 
    /// users in the call center audit. This overview gives information over time about internal and external 
    /// calls which are carried out. 
    /// </summary>
    public class TimeLineInOutCallCountAnalytics : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// Logging object.
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Creates a new <see cref="TimeLineInOutCallCountAnalytics"/> object.
        /// </summary>
        /// <returns>A new <see cref="TimeLineInOutCallCountAnalytics"/> instance.</returns>
        public override IJallavikAnalyticsModule Create()
        {
            // Each call returns a fresh instance; instances share only the static logger.
            return new TimeLineInOutCallCountAnalytics();
        }

        /// <inheritdoc />
        /// <summary>
        /// Executes the query command, which is built by the given initial input parameters. A data set containing the requested information is returned upon completion.
        /// </summary>
        /// <param name="user">An authenticated Engage.Analytics user instance.</param>
        /// <param name="command">Command object built by given input arguments.</param>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                // Of the parsed time values, only the Days of the out value is read here, to pick
                // the query resolution below; both parse calls take the command by ref before it
                // is passed to the journal query.
                ParseTimeVariables(ref command, out var date);

                ParseScopeVariable(ref command, true);

                var dataSet = new DataSet("NewDataSet");
                var table = new DataTable("DATAS");
                // This flag is never set to true in this method, so the CompareValue column is
                // always removed before returning.
                bool compare = false;
                table.Columns.Add(new DataColumn("Date", typeof(string)));

                table.Columns.Add(new DataColumn("TotalIncomingCalls", typeof(int)));
                table.Columns.Add(new DataColumn("TotalOutgoingCalls", typeof(int)));
                table.Columns.Add(new DataColumn("TotalMissingCalls", typeof(int)));
                // Left unset while rows are summed and filled only in the final pass.
                table.Columns.Add(new DataColumn("ServiceLevel", typeof(int)));
                table.Columns.Add(new DataColumn("IncomingCallsInternal", typeof(int)));
                table.Columns.Add(new DataColumn("IncomingCallsExternal", typeof(int)));
                table.Columns.Add(new DataColumn("OutgoingCallsInternal", typeof(int)));
                table.Columns.Add(new DataColumn("OutgoingCallsExternal", typeof(int)));
                table.Columns.Add(new DataColumn("MissingCallsInternal", typeof(int)));
                table.Columns.Add(new DataColumn("MissingCallsExternal", typeof(int)));
                // Sums the external parts of incoming and outgoing calls; missed calls are not
                // added here.
                table.Columns.Add(new DataColumn("TotalCallsExternal", typeof(int)));
                // Kept as a variable so this exact column can be removed after aggregation.
                var compareValue = new DataColumn("CompareValue", typeof(int));
                table.Columns.Add(compareValue);
                dataSet.Tables.Add(table);

                // The default query covers 8 to 364 days. For example, 1 day uses the 24H query, 5
                // days the 7D query, 30 days the default and 400 days the Year query.
                var queryType = JounalSourceQuery.CallTimlineInOutCalls;
                if (date.Days < 3)
                {
                    queryType = JounalSourceQuery.CallTimlineInOutCalls24H;
                }
                else if (date.Days > 1 && date.Days < 8)
                {
                    queryType = JounalSourceQuery.CallTimlineInOutCalls7D;
                }
                else if (date.Days >= 365)
                {
                    queryType = JounalSourceQuery.CallTimlineInOutCallsYear;
                }

                DataSet dataJournal = GetDatasFromJournalDatasource(user, command, queryType);

                foreach (DataRow drJournal in dataJournal.Tables[0].Rows)
                {
                    var dateLabel = drJournal["datum"].ToString();

                    if (queryType == JounalSourceQuery.CallTimlineInOutCalls7D)
                    {
                        // The value is split as month*10000 + day*100 + hour, so 31014 gives month
                        // 3, day 10, hour 14 and the label "14 Uhr, 10.3".
                        var monthDayHour = Convert.ToInt64(dateLabel);
                        var month = monthDayHour / 10000;
                        var dayHour = monthDayHour - month * 10000;
                        var day = dayHour / 100;
                        var hour = dayHour - day * 100;

                        dateLabel = string.Format("{2} Uhr, {0}.{1}", day, month, hour);

                    }
                    else if (queryType == JounalSourceQuery.CallTimlineInOutCalls24H)
                    {
                        // The value is read as hour*100 + minute, so 1405 becomes "14:05 Uhr"; d2
                        // pads the minute, so 905 becomes "9:05 Uhr".
                        int hourMinute = Convert.ToInt32(dateLabel);

                        int stunde = hourMinute / 100;
                        int minute = hourMinute - stunde * 100;

                        dateLabel = string.Format("{0}:{1:d2} Uhr", stunde, minute);
                    }
                    else if (queryType == JounalSourceQuery.CallTimlineInOutCallsYear)
                    {
                        // The low two digits are printed first as the week, so 202412 becomes
                        // "12KW, 2024".
                        int yearWeek = Convert.ToInt32(dateLabel);

                        int year = yearWeek / 100;
                        int week = yearWeek - year * 100;

                        dateLabel = string.Format("{0}KW, {1}", week, year);
                    }

                    if (queryType == JounalSourceQuery.CallTimlineInOutCalls)
                    {
                        // Only the default query drops the last five characters of its label; a
                        // label shorter than five characters makes Substring throw.
                        dateLabel = dateLabel.Substring(0, dateLabel.Length - 5);
                    }

                    // Rows with the same label and CompareValue share one bucket, so the same time
                    // slot under different compare values stays in separate rows.
                    var datas = dataSet.Tables[0].Select("Date='" + dateLabel + "' AND CompareValue=" + drJournal["CompareValue"]);

                    DataRow bucketRow;
                    if (datas.Length == 0)
                    {
                        // A new bucket starts every counter at zero, so the direction branch below
                        // can add to it without null checks.
                        bucketRow = dataSet.Tables[0].NewRow();
                        bucketRow["Date"] = dateLabel;

                        bucketRow["CompareValue"] = drJournal["CompareValue"];

                        bucketRow["TotalIncomingCalls"] = 0;
                        bucketRow["IncomingCallsInternal"] = 0;
                        bucketRow["IncomingCallsExternal"] = 0;
                        bucketRow["OutgoingCallsInternal"] = 0;
                        bucketRow["OutgoingCallsExternal"] = 0;
                        bucketRow["MissingCallsInternal"] = 0;
                        bucketRow["MissingCallsExternal"] = 0;
                        bucketRow["TotalOutgoingCalls"] = 0;
                        bucketRow["TotalMissingCalls"] = 0;
                        bucketRow["TotalCallsExternal"] = 0;
                        dataSet.Tables[0].Rows.Add(bucketRow);
                    }
                    else
                    {
                        bucketRow = datas[0];
                    }

                    // An outbound value of 1 means outgoing, 0 means incoming, and any other value
                    // is counted as missed. Each branch adds to the bucket, so several journal
                    // rows for one bucket are summed.
                    if ((int)drJournal["outbound"] == 1)
                    {
                        bucketRow["TotalOutgoingCalls"] = (int)bucketRow["TotalOutgoingCalls"] + (int)drJournal["count"];
                        bucketRow["OutgoingCallsInternal"] = (int)bucketRow["OutgoingCallsInternal"] + (int)drJournal["internal"];
                        // The external part is count minus internal: a row with count 10 and
                        // internal 4 adds 6.
                        bucketRow["OutgoingCallsExternal"] = (int)bucketRow["OutgoingCallsExternal"] + (int)drJournal["count"] - (int)drJournal["internal"];
                        bucketRow["TotalCallsExternal"] = (int)bucketRow["TotalCallsExternal"] + (int)drJournal["count"] - (int)drJournal["internal"];
                    }
                    else if ((int)drJournal["outbound"] == 0)
                    {
                        bucketRow["TotalIncomingCalls"] = (int)bucketRow["TotalIncomingCalls"] + (int)drJournal["count"];
                        bucketRow["IncomingCallsInternal"] = (int)bucketRow["IncomingCallsInternal"] + (int)drJournal["internal"];
                        bucketRow["IncomingCallsExternal"] = (int)bucketRow["IncomingCallsExternal"] + (int)drJournal["count"] - (int)drJournal["internal"];
                        bucketRow["TotalCallsExternal"] = (int)bucketRow["TotalCallsExternal"] + (int)drJournal["count"] - (int)drJournal["internal"];
                    }
                    else
                    {
                        // Missed calls update only their own three columns and are left out of
                        // TotalCallsExternal.
                        bucketRow["TotalMissingCalls"] = (int)bucketRow["TotalMissingCalls"] + (int)drJournal["count"];
                        bucketRow["MissingCallsInternal"] = (int)bucketRow["MissingCallsInternal"] + (int)drJournal["internal"];
                        bucketRow["MissingCallsExternal"] = (int)bucketRow["MissingCallsExternal"] + (int)drJournal["count"] - (int)drJournal["internal"];
                    }
                }



                // The removal has to wait until after the loop, because each Select above filters
                // on CompareValue.
                if (!compare && dataSet.Tables[0].Columns.Contains("CompareValue"))
                {
                    dataSet.Tables[0].Columns.Remove(compareValue);
                }

                if (dataSet.Tables[0].Columns.Contains("TotalIncomingCalls"))
                {
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        // A bucket with no incoming calls skips the division and reports 100.
                        if ((int)row["TotalIncomingCalls"] > 0)
                        {
                            // The missed count is taken as a percentage of the incoming count and
                            // subtracted from 100: 200 incoming and 30 missed give 100 - 30 / 2 =
                            // 85. The double result goes into an int column.
                            row["ServiceLevel"] = 100.0d -
                                                  ((int)row["TotalMissingCalls"] / ((int)row["TotalIncomingCalls"] / 100d));
                        }
                        else
                        {
                            row["ServiceLevel"] = 100;
                        }
                    }
                }

                return dataSet;
            }
            catch (Exception e)
            {
                // The error is logged with the module name, and the bare throw rethrows it with
                // its original stack trace.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, e);
                throw;
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// Gets the ID of this telephone usage analytics module.
        /// </summary>
        /// <value>The analytics module ID is returned.</value>
        public override Guid ID => Guid.NewGuid();

        /// <inheritdoc />
        /// <summary>
        /// Gets the name of this telephone usage analytics module.
        /// </summary>
        /// <value>The analytics module name is returned.</value>
        public override string Name => "TimeLineInOutCallCountAnalytics";

        /// <inheritdoc />
        /// <summary>
        /// Gets the German description of this telephone usage analytics module.
        /// </summary>
        /// <value>The analytics module description is returned.</value>
        public override string Description => "Zeitlicher verlauf der telephonie Aktivitäten";

        /// <inheritdoc />
        /// <summary>
        /// Gets the version number of this telephone usage analytics module in X.Y format.
        /// </summary>
        /// <value>The analytics module version number is returned.</value>
        public override string Version => "1.0";
    }
}
