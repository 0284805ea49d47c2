namespace Jallavik.Analytics.Statistics.Journal
{
    using DataService.DataSource;

    using NLog;

    using CalteDex;

    using System;
    using System.Data;

    /// <summary>
    /// This Analytics module is used to gather as comprehensive a list as possible of the telephone usage of the individual 
    /// users represented in the call center audit. This telephone usage gives an overview over time of which internal and 
    /// external calls are ongoing and the duration of communication therewith.
    /// </summary>
    public class TimeLineInOutCallDurationAnalytics : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// Logging object.
        /// </summary>
        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Module ID, generated once per process.
        /// </summary>
        private static readonly Guid _id = Guid.NewGuid();

        /// <summary>
        /// Creates a new <see cref="TimeLineInOutCallDurationAnalytics"/> object.
        /// </summary>
        /// <returns>A new <see cref="TimeLineInOutCallDurationAnalytics"/> instance.</returns>
        public override IJallavikAnalyticsModule Create()
        {
            return new TimeLineInOutCallDurationAnalytics();
        }

        /// <inheritdoc />
        /// <summary>
        /// Executes the query command, which is built by the initially given input parameters. A data set containing the requested information is returned upon completion.
        /// </summary>
        /// <param name="user">An authenticated Engage.Analytics user instance.</param>
        /// <param name="command">Command object built by given input arguments.</param>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                // date is the span between the requested start and end; its Days value picks the
                // bucket size of the journal query below.
                ParseTimeVariables(ref command, out var date);

                // Scope must be parsed before the journal query so the command carries the
                // selected users or teams.
                ParseScopeVariable(ref command, true);

                // The "DATAS" table in "NewDataSet" holds one row per time bucket, keyed by the
                // formatted Date string.
                var dataSet = new DataSet("NewDataSet");
                var table = new DataTable("DATAS");

                table.Columns.Add(new DataColumn("Date", typeof(string)));
                table.Columns.Add(new DataColumn("TotalIncomingCalls", typeof(int)));
                table.Columns.Add(new DataColumn("TotalOutgoingCalls", typeof(int)));
                table.Columns.Add(new DataColumn("TotalMissingCalls", typeof(int)));
                table.Columns.Add(new DataColumn("ServiceLevel", typeof(int)));
                table.Columns.Add(new DataColumn("IncomingCallsInternal", typeof(int)));
                table.Columns.Add(new DataColumn("IncomingCallsExternal", typeof(int)));
                table.Columns.Add(new DataColumn("OutgoingCallsInternal", typeof(int)));
                table.Columns.Add(new DataColumn("OutgoingCallsExternal", typeof(int)));
                table.Columns.Add(new DataColumn("MissingCallsInternal", typeof(int)));
                table.Columns.Add(new DataColumn("MissingCallsExternal", typeof(int)));

                dataSet.Tables.Add(table);

                var queryType = JounalSourceQuery.CallTimlineInOutDurationCalls;
                // The branches overlap: a span under 3 days always takes the 24-hour query, so the
                // 7-day branch only covers 3 to 7 days. 8 to 364 days keeps the default query, and
                // 365 or more takes the yearly one.
                if (date.Days < 3)
                {
                    queryType = JounalSourceQuery.CallTimlineInOutDurationCalls24H;
                }
                else if (date.Days > 1 && date.Days < 8)
                {
                    queryType = JounalSourceQuery.CallTimlineInOutDurationCalls7D;
                }
                else if (date.Days >= 365)
                {
                    queryType = JounalSourceQuery.CallTimlineInOutDurationCallsYear;
                }

                DataSet dataJournal = GetDatasFromJournalDatasource(user, command, queryType);

                foreach (DataRow drJournal in dataJournal.Tables[0].Rows)
                {
                    var dateLabel = drJournal["datum"].ToString();

                    // The 7-day query returns datum as month*10000 + day*100 + hour, so 31014
                    // splits into month 3, day 10 and hour 14, and the label becomes "14 Uhr,
                    // 10.3".
                    if (queryType == JounalSourceQuery.CallTimlineInOutDurationCalls7D)
                    {
                        var monthDayHour = Convert.ToInt64(dateLabel);
                        var month = monthDayHour / 10000;
                        var dayHour = monthDayHour - month * 10000;
                        var day = dayHour / 100;
                        var hour = dayHour - day * 100;

                        dateLabel = string.Format("{2} Uhr, {0}.{1}", day, month, hour);

                    }
                    else if (queryType == JounalSourceQuery.CallTimlineInOutDurationCalls24H)
                    {
                        // The 24-hour query returns datum as hour*100+minute, so 930 becomes "9:30
                        // Uhr"; minutes are padded to two digits.
                        int hourMinute = Convert.ToInt32(dateLabel);

                        int stunde = hourMinute / 100;
                        int minute = hourMinute - stunde * 100;

                        dateLabel = string.Format("{0}:{1:d2} Uhr", stunde, minute);
                    }
                    else if (queryType == JounalSourceQuery.CallTimlineInOutDurationCallsYear)
                    {
                        // The yearly value is split as yearWeek / 100 and yearWeek % 100, and the low
                        // two digits are printed first: 202412 becomes "12KW, 2024".
                        int yearWeek = Convert.ToInt32(dateLabel);

                        int year = yearWeek / 100;
                        int week = yearWeek - year * 100;

                        dateLabel = string.Format("{0}KW, {1}", week, year);
                    }

                    // The default query's datum has its last five characters cut off before
                    // grouping; a datum shorter than five characters makes Substring throw.
                    if (queryType == JounalSourceQuery.CallTimlineInOutDurationCalls)
                    {
                        dateLabel = dateLabel.Substring(0, dateLabel.Length - 5);
                    }

                    // Rows are matched by Date inside a filter expression, so a label containing a
                    // single quote would break the filter.
                    var datas = dataSet.Tables[0].Select("Date='" + dateLabel + "'");

                    DataRow bucketRow;
                    if (datas.Length == 0)
                    {
                        // A new bucket starts every count at zero so the later direction branch
                        // only adds to its own three columns.
                        bucketRow = dataSet.Tables[0].NewRow();
                        bucketRow["Date"] = dateLabel;

                        bucketRow["TotalIncomingCalls"] = 0;
                        bucketRow["IncomingCallsInternal"] = 0;
                        bucketRow["IncomingCallsExternal"] = 0;
                        bucketRow["OutgoingCallsInternal"] = 0;
                        bucketRow["OutgoingCallsExternal"] = 0;
                        bucketRow["MissingCallsInternal"] = 0;
                        bucketRow["MissingCallsExternal"] = 0;
                        bucketRow["TotalOutgoingCalls"] = 0;
                        bucketRow["TotalMissingCalls"] = 0;
                        dataSet.Tables[0].Rows.Add(bucketRow);
                    }
                    else
                    {
                        bucketRow = datas[0];
                    }

                    // outbound 1 is outgoing, 0 is incoming, and any other value is treated as
                    // missed. Each branch adds, so journal rows for the same bucket and direction
                    // are summed.
                    if ((int)drJournal["outbound"] == 1)
                    {
                        bucketRow["TotalOutgoingCalls"] = (int)bucketRow["TotalOutgoingCalls"] + (int)drJournal["duration"];
                        bucketRow["OutgoingCallsInternal"] = (int)bucketRow["OutgoingCallsInternal"] + (int)drJournal["internal"];
                        // External time is the total minus the internal part, so internal must
                        // never exceed duration or the result goes negative.
                        bucketRow["OutgoingCallsExternal"] = (int)bucketRow["OutgoingCallsExternal"] + (int)drJournal["duration"] - (int)drJournal["internal"];
                    }
                    else if ((int)drJournal["outbound"] == 0)
                    {
                        bucketRow["TotalIncomingCalls"] = (int)bucketRow["TotalIncomingCalls"] + (int)drJournal["duration"];
                        bucketRow["IncomingCallsInternal"] = (int)bucketRow["IncomingCallsInternal"] + (int)drJournal["internal"];
                        bucketRow["IncomingCallsExternal"] = (int)bucketRow["IncomingCallsExternal"] + (int)drJournal["duration"] - (int)drJournal["internal"];
                    }
                    else
                    {
                        bucketRow["TotalMissingCalls"] = (int)bucketRow["TotalMissingCalls"] + (int)drJournal["duration"];
                        bucketRow["MissingCallsInternal"] = (int)bucketRow["MissingCallsInternal"] + (int)drJournal["internal"];
                        bucketRow["MissingCallsExternal"] = (int)bucketRow["MissingCallsExternal"] + (int)drJournal["duration"] - (int)drJournal["internal"];
                    }
                }

                if (dataSet.Tables[0].Columns.Contains("TotalIncomingCalls"))
                {
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        if ((int)row["TotalIncomingCalls"] > 0)
                        {
                            // Service level is the percentage of incoming not missed: 40 incoming,
                            // 6 missed gives 100 - 6 / 0.4 = 85. The double is stored into an int
                            // column.
                            row["ServiceLevel"] = 100.0d -
                                                  ((int)row["TotalMissingCalls"] / ((int)row["TotalIncomingCalls"] / 100d));
                        }
                        else
                        {
                            // With no incoming traffic in a bucket the level is reported as 100
                            // rather than dividing by zero.
                            row["ServiceLevel"] = 100;
                        }
                    }
                }

                return dataSet;
            }
            catch (Exception e)
            {
                // The error is logged with the module name and rethrown unchanged, so callers
                // still see the original exception.
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, e);
                throw;
            }
        }

        /// <inheritdoc />
        /// <summary>
        /// Gets the ID of this telephone usage analytics module.
        /// </summary>
        /// <value>The analytics module ID is returned.</value>
        public override Guid ID => _id;

        /// <inheritdoc />
        /// <summary>
        /// Gets the name of this telephone usage analytics module.
        /// </summary>
        /// <value>The analytics module name is returned.</value>
        public override string Name => "TimeLineInOutCallDurationAnalytics";

        /// <inheritdoc />
        /// <summary>
        /// Gets the German description of this telephone usage analytics module.
        /// </summary>
        /// <value>The analytics module description is returned.</value>
        public override string Description => "Zeitlicher verlauf der telephonie Aktivitäten nach Gesprächszeit";

        /// <inheritdoc />
        /// <summary>
        /// Gets the version number of this telephone usage analytics module in X.Y format.
        /// </summary>
        /// <value>The analytics module version number is returned.</value>
        public override string Version => "1.0";
    }
}
