/*
 * Builds an hourly breakdown of inbound, outbound, missed, successful, redirected and direct
 * calls. A subclass supplies the journal query through GetQuery. Execute parses the time and scope
 * variables on the command and fetches the rows. It shifts each row's hour by the command's time
 * offset and derives each direct count as total minus redirected. Hours missing between the lowest
 * and highest hour present are filled with zero rows. The rows are then copied in ascending hour
 * order into a second dataset, which CreateDataSet built with the same schema as the working one.
 */
namespace Jallavik.Analytics.Statistics.Journal
{
    using System;
    using System.Data;
    using DataService.DataSource;
    using Services.SDK;

    /// <summary>
    /// Calls per hour Statistic
    /// </summary>
    public abstract class CallsPerHourAnalytics: JallavikCallAnalyticsModule
    {
        /// <summary>
        /// Static, so every instance shares one logger; it is written only from Execute's catch
        /// block.
        /// </summary>
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Gets the datasource query
        /// </summary>
        /// <returns></returns>
        protected abstract JounalSourceQuery GetQuery();

        /// <summary>
        /// Creates the result dataset
        /// </summary>
        /// <returns></returns>
        private DataSet CreateDataSet()
        {
            //create the dataset
            var dataSet = new DataSet("NewDataSet");
            // Execute writes and imports by these exact column names, and the working table and
            // the returned table both come from this method, so ImportRow only lines up because
            // the two schemas are identical.
            var table = new DataTable("DATAS");

            //timeslot
            table.Columns.Add(new DataColumn("Hour", typeof(int)));
            //calls
            table.Columns.Add(new DataColumn("CallInbound", typeof(int)));
            table.Columns.Add(new DataColumn("CallOutbound", typeof(int)));
            table.Columns.Add(new DataColumn("CallInboundRedirect", typeof(int)));
            // The three Direct columns have no source column of their own; Execute fills them as
            // the matching total minus its redirected count.
            table.Columns.Add(new DataColumn("CallInboundDirect", typeof(int)));
            table.Columns.Add(new DataColumn("CallOutboundMissing", typeof(int)));
            table.Columns.Add(new DataColumn("CallInboundMissing", typeof(int)));
            table.Columns.Add(new DataColumn("CallInboundMissingRedirect", typeof(int)));
            table.Columns.Add(new DataColumn("CallInboundMissingDirect", typeof(int)));
            table.Columns.Add(new DataColumn("CallOutboundSuccess", typeof(int)));
            table.Columns.Add(new DataColumn("CallInboundSuccess", typeof(int)));
            table.Columns.Add(new DataColumn("CallInboundSuccessRedirect", typeof(int)));
            table.Columns.Add(new DataColumn("CallInboundSuccessDirect", typeof(int)));
            dataSet.Tables.Add(table);
            return dataSet;
        }

        /// <summary>
        /// Execute the module
        /// </summary>
        /// <param name="user">IJallavikAnalyticsUser user infos</param>
        /// <param name="command">IJallavikAnalyticsCommand command</param>
        /// <returns>A dataset.</returns>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                //parse defined timeframe variable.
                TimeSpan timeSpan;
                // The command is passed by ref, so the helper may swap in a different command
                // object; both parse calls run before GetDatasFromJournalDatasource receives the
                // command.
                ParseTimeVariables(ref command, out timeSpan);

                //parse defined scope variable.
                ParseScopeVariable(ref command, true);

                //create the result datasets.
                var dataSetTmp = CreateDataSet();
                // dataSetTmp collects rows in arrival order plus gap rows; dataSet receives only
                // the sorted copy and is what the caller gets.
                var dataSet = CreateDataSet();

                //gets the datas of requested query.
                var dataSource = GetDatasFromJournalDatasource(user, command, GetQuery());
                // Only the first table is read, and every source value is unboxed with (int), so
                // each column must hold a non-null Int32 or the cast throws and the catch below
                // logs and rethrows.
                foreach (DataRow row in dataSource.Tables[0].Rows)
                {

                    //calculate offset slot.
                    var hour = (((int)row["hour"] + command.TimeOffset) % 24 + 24) % 24; 

                    //create new row
                    var newRow = dataSetTmp.Tables[0].NewRow();

                    newRow["Hour"] = hour;
                    newRow["CallInbound"] = (int)row["inbound"];
                    newRow["CallOutbound"] = (int)row["outbound"];
                    newRow["CallInboundRedirect"] = (int)row["inboundRedirect"];
                    // For example, 10 inbound with 4 redirected gives 6 direct calls; this column
                    // is stored as computed, with no sign adjustment.
                    newRow["CallInboundDirect"] = (int)row["inbound"] - (int)row["inboundRedirect"];
                    newRow["CallInboundMissing"] = (int)row["inboundMissing"];
                    newRow["CallOutboundMissing"] = (int)row["outboundMissing"];
                    newRow["CallInboundMissingRedirect"] = (int)row["inboundMissingRedirect"];
                    newRow["CallInboundMissingDirect"] = (int)row["inboundMissing"] - (int)row["inboundMissingRedirect"];
                    // A negative difference is replaced by its magnitude, so 3 missed minus 5
                    // missed-redirected (-2) is stored as 2; the success pair below is handled the
                    // same way.
                    if ((int) newRow["CallInboundMissingDirect"] < 0)
                    {
                        newRow["CallInboundMissingDirect"] = (int) newRow["CallInboundMissingDirect"]*(-1);
                    }
                    newRow["CallInboundSuccess"] = (int)row["inboundSuccess"];
                    newRow["CallOutboundSuccess"] = (int)row["outboundSuccess"];
                    newRow["CallInboundSuccessRedirect"] = (int)row["inboundSuccessRedirect"];
                    newRow["CallInboundSuccessDirect"] = (int)row["inboundSuccess"] - (int)row["inboundSuccessRedirect"];
                    if ((int) newRow["CallInboundSuccessDirect"] < 0)
                    {
                        newRow["CallInboundSuccessDirect"] = (int) newRow["CallInboundSuccessDirect"]*(-1);
                    }               

                    //add row to dataset
                    dataSetTmp.Tables[0].Rows.Add(newRow);
                }

                //oderrs by Stunde!
                if (dataSetTmp.Tables[0].Rows.Count > 0)
                {
                    // Compute returns an object that unboxes to int because Hour is an int column;
                    // only hours between the present minimum and maximum are filled, never hours
                    // before or after them.
                    var min = (int)dataSetTmp.Tables[0].Compute("min(Hour)", "");
                    var max = (int)dataSetTmp.Tables[0].Compute("max(Hour)", "");
                    // With hours 8, 9 and 12 present, the loop adds zero rows for 10 and 11;
                    // stopping before max is enough because max already has a row. Two source rows
                    // that land on the same hour after the offset are kept as two rows, not
                    // merged.
                    for (int i = min; i < max; i++)
                    {
                        // The filter is built from an int, so no quoting is needed.
                        var rows = dataSetTmp.Tables[0].Select("Hour=" + i, "");
                        if (rows.Length == 0)
                        {
                            //missed an object.
                            var newRow = dataSetTmp.Tables[0].NewRow();

                            newRow["Hour"] = i;
                            newRow["CallInbound"] = 0;
                            newRow["CallOutbound"] = 0;
                            newRow["CallInboundRedirect"] = 0;
                            newRow["CallInboundDirect"] = 0;
                            newRow["CallInboundMissing"] = 0;
                            newRow["CallOutboundMissing"] = 0;
                            newRow["CallInboundMissingRedirect"] = 0;
                            newRow["CallInboundMissingDirect"] = 0;
                            newRow["CallInboundSuccess"] = 0;
                            newRow["CallOutboundSuccess"] = 0;
                            newRow["CallInboundSuccessRedirect"] = 0;
                            newRow["CallInboundSuccessDirect"] = 0;
                            dataSetTmp.Tables[0].Rows.Add(newRow);
                        }
                    }

                    // An empty filter selects every row, and the sort puts the gap rows, which
                    // were appended last, into their hour positions.
                    var rows2 = dataSetTmp.Tables[0].Select("", "Hour asc");
                    foreach (DataRow dataRow in rows2)
                    {
                        // ImportRow copies the row's values into the result table; the working
                        // table is then left behind.
                        dataSet.Tables[0].ImportRow(dataRow);
                    }
                }
                // An empty source result returns a dataset that has the schema but no rows.
                return dataSet;
            }
            catch (Exception E)
            {
                _log.ErrorException("A error occured during execution of statistic " + Name + ", error: {1}", E);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, E);
                // A bare throw rethrows the original exception with its stack trace after both log
                // calls.
                throw;
            }
        }
    }
}
