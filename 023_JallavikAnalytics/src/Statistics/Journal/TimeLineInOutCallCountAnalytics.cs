/*
 * Builds a call timeline with one row per time bucket and CompareValue. Each row holds incoming,
 * outgoing and missed counts, each split into internal and external, plus a service level. Execute
 * picks the journal query by the length of the requested span and formats each source row's datum
 * into a display label suited to that query. It then finds or creates the result row for that
 * label and CompareValue and adds the row's count to the direction given by its outbound value.
 * After the merge, the CompareValue column is dropped and ServiceLevel is computed per row from
 * the incoming and missed totals.
 */
using System;
using System.Data;
using NLog;
using MelmeDex.SDK;
using Jallavik.Analytics.DataService.DataSource;

namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Statistikmodul für telephonie Aktivitäten Gesamt
    /// </summary>
    public class TimeLineInOutCallCountAnalytics : JallavikCallAnalyticsModule
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Erzeugt eine neue Instanz des Statistikmoduls
        /// </summary>
        public override IJallavikAnalyticsModule Create()
        {
            return new TimeLineInOutCallCountAnalytics();
        }

        /// <summary>
        /// Statistikeninformation: Ausführung
        /// </summary>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan dateSpan;
                // Both parse calls take the command by ref and run before the query; dateSpan from
                // the first one drives the query choice below.
                ParseTimeVariables(ref command, out dateSpan);
                ParseScopeVariable(ref command, true);

                DataSet result = new DataSet("NewDataSet");
                DataTable resultDataTable = new DataTable("DATAS");
                // Stays false here, so CompareValue is removed before the result is returned.
                bool completeColumns = false;
                resultDataTable.Columns.Add(new DataColumn("Date", typeof(System.String)));
                resultDataTable.Columns.Add(new DataColumn("TotalIncomingCalls", typeof(System.Int32)));
                resultDataTable.Columns.Add(new DataColumn("TotalOutgoingCalls", typeof(System.Int32)));
                resultDataTable.Columns.Add(new DataColumn("TotalMissingCalls", typeof(System.Int32)));
                resultDataTable.Columns.Add(new DataColumn("ServiceLevel", typeof(System.Int32)));
                resultDataTable.Columns.Add(new DataColumn("IncomingCallsInternal", typeof(System.Int32)));
                resultDataTable.Columns.Add(new DataColumn("IncomingCallsExternal", typeof(System.Int32)));
                resultDataTable.Columns.Add(new DataColumn("OutgoingCallsInternal", typeof(System.Int32)));
                resultDataTable.Columns.Add(new DataColumn("OutgoingCallsExternal", typeof(System.Int32)));
                resultDataTable.Columns.Add(new DataColumn("MissingCallsInternal", typeof(System.Int32)));
                resultDataTable.Columns.Add(new DataColumn("MissingCallsExternal", typeof(System.Int32)));
                resultDataTable.Columns.Add(new DataColumn("TotalCallsExternal", typeof(System.Int32)));
                // Kept in a variable so the column can be removed by reference after the merge
                // loop, which still needs it as part of the lookup key.
                var compareColumn = new DataColumn("CompareValue", typeof(System.Int32));
                resultDataTable.Columns.Add(compareColumn);

                result.Tables.Add(resultDataTable);

               // The query depends on the whole days in the span. Under 3 days uses the 24H query,
               // 3 to 7 days the 7D query, and 365 days or more the Year query. Spans of 8 to 364
               // days keep this default, so 10 days uses the default.
               var viewName = DataService.DataSource.JounalSourceQuery.CallTimlineInOutCalls;
                if (dateSpan.Days < 3)
                    viewName = DataService.DataSource.JounalSourceQuery.CallTimlineInOutCalls24H;
                else if (dateSpan.Days > 1 && dateSpan.Days < 8)
                {
                    viewName =
                        DataService.DataSource.JounalSourceQuery.CallTimlineInOutCalls7D;
                }
                else if (dateSpan.Days >= 365)
                {
                        viewName =
                        DataService.DataSource.JounalSourceQuery.CallTimlineInOutCallsYear;
                }



                DataSet tempDataSet = GetDatasFromJournalDatasource(user, command, viewName);
                foreach (DataRow row in tempDataSet.Tables[0].Rows)
                {
                    var stringTime = row["datum"].ToString();
                    if (viewName == DataService.DataSource.JounalSourceQuery.CallTimlineInOutCalls7D)
                    {
                        // The 7D value is split as an integer into its leading digits, the next
                        // two and the last two, printed as "<last> Uhr, <middle>.<leading>":
                        // 150314 gives "14 Uhr, 3.15". A non-numeric value makes Convert throw
                        // FormatException.
                        var timeAsInt = Convert.ToInt64(stringTime);
                        var day = (timeAsInt/10000);
                        timeAsInt = (timeAsInt - (day*10000));
                        var month = (timeAsInt/100);
                        var hour = (timeAsInt - (month*100));
                        stringTime = String.Format("{2} Uhr, {0}.{1}", month, day, hour);
                    }
                    else if (viewName == DataService.DataSource.JounalSourceQuery.CallTimlineInOutCalls24H)
                    {
                        // The leading digits come before the colon and the last two digits after
                        // it, padded to two places: 930 gives "9:30 Uhr" and 905 gives "9:05 Uhr".
                        var timeAsInt = Convert.ToInt32(stringTime);
                        var hour = (timeAsInt/100);
                        var minutes = (timeAsInt - (hour*100));
                            stringTime = String.Format("{0}:{1:d2} Uhr", hour, minutes);
                    }
                        else if (viewName == DataService.DataSource.JounalSourceQuery.CallTimlineInOutCallsYear)
                        {
                            var timeAsInt = Convert.ToInt32(stringTime);
                            // The last two digits are printed before KW and the leading digits
                            // after the comma: 202312 gives "12KW, 2023".
                            var kw = (timeAsInt / 100);
                            var year = (timeAsInt - (kw * 100));
                            stringTime = String.Format("{0}KW, {1}", year, kw);

                        }

                    if (viewName == DataService.DataSource.JounalSourceQuery.CallTimlineInOutCalls)
                    {
                        // The default query's label is the datum text minus its last five
                        // characters. Text shorter than five characters makes Substring throw
                        // ArgumentOutOfRangeException.
                        stringTime = stringTime.Substring(0, (stringTime.Length - 5));
                    }

                    // Source rows that share a label and a CompareValue merge into one result row,
                    // so different raw values that format to the same label are summed together.
                    DataRow[] rowArr =
                        result.Tables[0].Select("Date='" + stringTime + "' AND CompareValue=" +
                        row["CompareValue"]);

                    DataRow resultRow;
                    // A new bucket starts every counter at 0 so that the (int) casts in the sums
                    // work; ServiceLevel stays unset until the final loop.
                    if (rowArr.Length == 0)
                    {
                        resultRow = result.Tables[0].NewRow();
                        resultRow["Date"] = stringTime;
                        resultRow["CompareValue"] = row["CompareValue"];
                        resultRow["TotalIncomingCalls"] = 0;
                        resultRow["IncomingCallsInternal"] = 0;
                        resultRow["IncomingCallsExternal"] = 0;
                        resultRow["OutgoingCallsInternal"] = 0;
                        resultRow["OutgoingCallsExternal"] = 0;
                        resultRow["MissingCallsInternal"] = 0;
                        resultRow["MissingCallsExternal"] = 0;

                        resultRow["TotalOutgoingCalls"] = 0;
                        resultRow["TotalMissingCalls"] = 0;
                        resultRow["TotalCallsExternal"] = 0;

                        result.Tables[0].Rows.Add(resultRow);
                    }
                    else
                        resultRow = rowArr[0];

                    // A value of 1 in "outbound" means outgoing and 0 means incoming. Any other
                    // value is counted as missed. Each branch adds to its totals, so rows for the
                    // same bucket and direction are summed.
                    if ((int)row["outbound"] == 1)
                    {
                        // External is count minus internal: count 10 with 4 internal adds 6 to
                        // OutgoingCallsExternal and 6 to TotalCallsExternal.
                        resultRow["TotalOutgoingCalls"] = (int)resultRow["TotalOutgoingCalls"] + (int)row["count"];
                        resultRow["OutgoingCallsInternal"] = (int)resultRow["OutgoingCallsInternal"] + (int)row["internal"];
                        resultRow["OutgoingCallsExternal"] = (int)resultRow["OutgoingCallsExternal"] + ((int)row["count"] - (int)row["internal"]);
                        resultRow["TotalCallsExternal"] = (int)resultRow["TotalCallsExternal"] + (int)row["count"] - (int)row["internal"];
                    }
                    else if ((int)row["outbound"] == 0)
                    {
                        resultRow["TotalIncomingCalls"] = (int)resultRow["TotalIncomingCalls"] + (int)row["count"];
                        resultRow["IncomingCallsInternal"] = (int)resultRow["IncomingCallsInternal"] + (int)row["internal"];
                        resultRow["IncomingCallsExternal"] = (int)resultRow["IncomingCallsExternal"] + ((int)row["count"] - (int)row["internal"]);
                        resultRow["TotalCallsExternal"] = (int)resultRow["TotalCallsExternal"] + (int)row["count"] - (int)row["internal"];
                    }
                    else
                    {
                        // Missed calls feed only their own columns; TotalCallsExternal covers
                        // external outgoing and incoming calls but not missed ones.
                        resultRow["TotalMissingCalls"] = (int)resultRow["TotalMissingCalls"] + (int)row["count"];
                        resultRow["MissingCallsInternal"] = (int)resultRow["MissingCallsInternal"] + (int)row["internal"];
                        resultRow["MissingCallsExternal"] = (int)resultRow["MissingCallsExternal"] + ((int)row["count"] - (int)row["internal"]);
                    }
                }

                // Runs after the merge loop because the lookups above filter on CompareValue.
                if (!completeColumns && result.Tables[0].Columns.Contains("CompareValue"))
                {
                    result.Tables[0].Columns.Remove(compareColumn);
                }


                if (result.Tables[0].Columns.Contains("TotalIncomingCalls"))
                {
                    foreach (DataRow sl_row in result.Tables[0].Rows)
                    {
                        // ServiceLevel is 100 minus missed calls as a percentage of incoming: 200
                        // incoming with 10 missed gives 100 - 10 / 2.0 = 95. With no incoming
                        // calls it is 100. The result is not clamped, so 300 missed against 200
                        // incoming gives -50.
                        if ((int) sl_row["TotalIncomingCalls"] > 0)
                            sl_row["ServiceLevel"] = 100 -
                                                     ((int) sl_row["TotalMissingCalls"] /
                                                      ((int) sl_row["TotalIncomingCalls"]/
                                                       100.0));
                        else
                            sl_row["ServiceLevel"] = 100;
                    }
                }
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
                return "TimeLineInOutCallCountAnalytics";
            }
        }

        /// <summary>
        /// Statistikeninformation: Beschreibung
        /// </summary>
        public override string Description
        {
            get
            {
                return "Zeitlicher verlauf der telephonie Aktivitäten";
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
