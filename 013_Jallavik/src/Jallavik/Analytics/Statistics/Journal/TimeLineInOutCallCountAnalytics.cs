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
                // Same time and scope parsing as the duration module; date drives the query choice
                // below.
                ParseTimeVariables(ref command, out var date);

                ParseScopeVariable(ref command, true);

                var dataSet = new DataSet("NewDataSet");
                var dr = new DataTable("DATAS");
                // compare is never set to true here, so CompareValue is always removed before the
                // table is returned.
                bool compare = false;
                dr.Columns.Add(new DataColumn("Date", typeof(string)));

                dr.Columns.Add(new DataColumn("TotalIncomingCalls", typeof(int)));
                dr.Columns.Add(new DataColumn("TotalOutgoingCalls", typeof(int)));
                dr.Columns.Add(new DataColumn("TotalMissingCalls", typeof(int)));
                dr.Columns.Add(new DataColumn("ServiceLevel", typeof(int)));
                dr.Columns.Add(new DataColumn("IncomingCallsInternal", typeof(int)));
                dr.Columns.Add(new DataColumn("IncomingCallsExternal", typeof(int)));
                dr.Columns.Add(new DataColumn("OutgoingCallsInternal", typeof(int)));
                dr.Columns.Add(new DataColumn("OutgoingCallsExternal", typeof(int)));
                dr.Columns.Add(new DataColumn("MissingCallsInternal", typeof(int)));
                dr.Columns.Add(new DataColumn("MissingCallsExternal", typeof(int)));
                dr.Columns.Add(new DataColumn("TotalCallsExternal", typeof(int)));
                // CompareValue is kept in a variable so the exact column instance can be removed
                // after grouping.
                var compareValue = new DataColumn("CompareValue", typeof(int));
                dr.Columns.Add(compareValue);
                dataSet.Tables.Add(dr);

                var queryType = JounalSourceQuery.CallTimlineInOutCalls;
                // Same overlapping thresholds as the duration module: under 3 days hourly, 3 to 7
                // days the 7-day query, 365 or more yearly, otherwise the default.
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
                    var d = drJournal["datum"].ToString();

                    // The datum labels are decoded the same way as in the duration module, for
                    // example 930 becomes "9:30 Uhr" in the 24-hour query.
                    if (queryType == JounalSourceQuery.CallTimlineInOutCalls7D)
                    {
                        var l = Convert.ToInt64(d);
                        var tag = l / 10000;
                        var rest = l - tag * 10000;
                        var boheit = rest / 100;
                        var boheitremain = rest - boheit * 100;

                        d = string.Format("{2} Uhr, {0}.{1}", boheit, tag, boheitremain);

                    }
                    else if (queryType == JounalSourceQuery.CallTimlineInOutCalls24H)
                    {
                        int i = Convert.ToInt32(d);

                        int stunde = i / 100;
                        int minute = i - stunde * 100;

                        d = string.Format("{0}:{1:d2} Uhr", stunde, minute);
                    }
                    else if (queryType == JounalSourceQuery.CallTimlineInOutCallsYear)
                    {
                        int i = Convert.ToInt32(d);

                        int woche = i / 100;
                        int monat = i - woche * 100;

                        d = string.Format("{0}KW, {1}", monat, woche);
                    }

                    if (queryType == JounalSourceQuery.CallTimlineInOutCalls)
                    {
                        d = d.Substring(0, d.Length - 5);
                    }

                    // Buckets are keyed by both Date and CompareValue, so the same label can
                    // appear once per compare value.
                    var datas = dataSet.Tables[0].Select("Date='" + d + "' AND CompareValue=" + drJournal["CompareValue"]);

                    DataRow dr1;
                    if (datas.Length == 0)
                    {
                        dr1 = dataSet.Tables[0].NewRow();
                        dr1["Date"] = d;

                        dr1["CompareValue"] = drJournal["CompareValue"];

                        dr1["TotalIncomingCalls"] = 0;
                        dr1["IncomingCallsInternal"] = 0;
                        dr1["IncomingCallsExternal"] = 0;
                        dr1["OutgoingCallsInternal"] = 0;
                        dr1["OutgoingCallsExternal"] = 0;
                        dr1["MissingCallsInternal"] = 0;
                        dr1["MissingCallsExternal"] = 0;
                        dr1["TotalOutgoingCalls"] = 0;
                        dr1["TotalMissingCalls"] = 0;
                        dr1["TotalCallsExternal"] = 0;
                        dataSet.Tables[0].Rows.Add(dr1);
                    }
                    else
                    {
                        dr1 = datas[0];
                    }

                    // Direction coding matches the duration module: 1 outgoing, 0 incoming,
                    // anything else missed.
                    if ((int)drJournal["outbound"] == 1)
                    {
                        dr1["TotalOutgoingCalls"] = (int)dr1["TotalOutgoingCalls"] + (int)drJournal["count"];
                        dr1["OutgoingCallsInternal"] = (int)dr1["OutgoingCallsInternal"] + (int)drJournal["internal"];
                        dr1["OutgoingCallsExternal"] = (int)dr1["OutgoingCallsExternal"] + (int)drJournal["count"] - (int)drJournal["internal"];
                        // TotalCallsExternal accumulates across directions, so one bucket with 5
                        // external outgoing and 7 external incoming ends at 12. Missed external
                        // calls are not added.
                        dr1["TotalCallsExternal"] = (int)dr1["TotalCallsExternal"] + (int)drJournal["count"] - (int)drJournal["internal"];
                    }
                    else if ((int)drJournal["outbound"] == 0)
                    {
                        dr1["TotalIncomingCalls"] = (int)dr1["TotalIncomingCalls"] + (int)drJournal["count"];
                        dr1["IncomingCallsInternal"] = (int)dr1["IncomingCallsInternal"] + (int)drJournal["internal"];
                        dr1["IncomingCallsExternal"] = (int)dr1["IncomingCallsExternal"] + (int)drJournal["count"] - (int)drJournal["internal"];
                        dr1["TotalCallsExternal"] = (int)dr1["TotalCallsExternal"] + (int)drJournal["count"] - (int)drJournal["internal"];
                    }
                    else
                    {
                        dr1["TotalMissingCalls"] = (int)dr1["TotalMissingCalls"] + (int)drJournal["count"];
                        dr1["MissingCallsInternal"] = (int)dr1["MissingCallsInternal"] + (int)drJournal["internal"];
                        dr1["MissingCallsExternal"] = (int)dr1["MissingCallsExternal"] + (int)drJournal["count"] - (int)drJournal["internal"];
                    }
                }



                // The CompareValue column is only needed while grouping rows and is dropped before
                // returning.
                if (!compare && dataSet.Tables[0].Columns.Contains("CompareValue"))
                {
                    dataSet.Tables[0].Columns.Remove(compareValue);
                }

                if (dataSet.Tables[0].Columns.Contains("TotalIncomingCalls"))
                {
                    foreach (DataRow row in dataSet.Tables[0].Rows)
                    {
                        if ((int)row["TotalIncomingCalls"] > 0)
                        {
                            // Same service level formula as the duration module: 100 minus missed
                            // as a percentage of incoming, for example 50 incoming and 5 missed
                            // gives 90.
                            row["ServiceLevel"] = 100.0d -
                                                  ((int)row["TotalMissingCalls"] / ((int)row["TotalIncomingCalls"] / 100d));
                        }
                        else
                        {
                            // Buckets without incoming calls get 100 so the division above never
                            // runs with a zero divisor.
                            row["ServiceLevel"] = 100;
                        }
                    }
                }

                return dataSet;
            }
            catch (Exception e)
            {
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
