/*
 * Produces a single-row summary of call ratios for customers. First, an @TOP placeholder in the
 * statement, if present, is expanded into the companies returned by the customer top-list module.
 * Then the time and scope variables are parsed and the journal's customer-ratio query runs. The
 * source row flagged ratiosValues=1 supplies the total, missed and successful counts, the duration
 * in minutes and the rounded mean wait. It also supplies the inputs CalculationService uses for
 * mean call time and service level. The second source row supplies the distinct customer count,
 * and any value without a source keeps its column default.
 */
using System;
using System.Data;
using System.Linq;
using MelmeDex.SDK;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;


namespace Jallavik.Analytics.Statistics.Journal
{
    /// <summary>
    /// Create returns a new instance on each call; instances hold no state of their own besides the
    /// shared static logger.
    /// </summary>
    public class CompanyAnalyticsesRatios : JallavikCallAnalyticsModule
    {
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Creates a new instance of this module
        /// </summary>
        /// <returns></returns>
        public override IJallavikAnalyticsModule Create()
        {
            //return
            return new CompanyAnalyticsesRatios();
        }

        /// <summary>
        /// Gets the ID of this Statistic
        /// </summary>
        public override Guid ID
        {
            // A new Guid is built on every read, so two reads of ID never compare equal.
            get { return Guid.NewGuid(); }
        }

        /// <summary>
        /// Gets the Name
        /// </summary>
        public override string Name
        {
            get { return "CompanyAnalyticsesRatios"; }
        }

        /// <summary>
        /// Gets the Description
        /// </summary>
        public override string Description
        {
            get { return "Zeitlicher verlauf der telephonie Aktivitäten"; }
        }

        /// <summary>
        /// Gets the version
        /// </summary>
        public override string Version
        {
            get { return "1.0"; }
        }

        /// <summary>
        /// Execute
        /// </summary>
        /// <param name="user"></param>
        /// <param name="command"></param>
        /// <returns></returns>
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                //#278_2
                if (command.Statement.IndexOf("[customers] = '@TOP") >= 0)
                {
                    var datasource = (IAnalyticsDatabaseDatasource)new JallavikAnalyticsDatasourceManager().GetDataSource(DataSourceType.AnalyticsDatasource);

                    // The clone lets the top-list module get a statement with the unbracketed
                    // "customers" name while the original command keeps its text until the
                    // placeholder is replaced below.
                    var commandTemp = command.Clone();
                    commandTemp.Statement = commandTemp.Statement.Replace("[customers]", "customers");
                    var topList = new Core.CustomerTopList();
                    // The top-list module runs with the same user, and only the ContactCompany
                    // column of its first table is read.
                    var data = topList.Execute(user, commandTemp);
                    var datasetNew = "[customers] = '";

                    foreach (DataRow dataRow in data.Tables[0].Rows)
                    {
                        // Apostrophes become the HTML entity "&#39;" so a name cannot close the
                        // quoted value early. "Alpha" and "O'Neil" build "[customers] =
                        // 'Alpha,O&#39;Neil," before the trailing comma is removed.
                        datasetNew = datasetNew + dataRow["ContactCompany"].ToString().Replace("'", "&#39;") + ",";
                    }
                    // Removes the trailing comma and closes the quote; with no top-list rows the
                    // quoted value is left empty.
                    datasetNew = (data.Tables[0].Rows.Count > 0 ? datasetNew.Substring(0, datasetNew.Length - 1) : datasetNew) + "'";

                    //update statement
                    var startIndex = command.Statement.IndexOf("[customers] = '@TOP");
                    // "[customers] = '" is 15 characters long, so startIndex + 15 is the first
                    // character after the opening quote and the search finds the quote that closes
                    // the @TOP token.
                    var endindex = command.Statement.IndexOf('\'', startIndex + 15);
                    // The slice runs from "[customers]" through the closing quote inclusive, and
                    // Replace swaps every occurrence of that exact text for the built list.
                    var replacedstatement = command.Statement.Substring(startIndex, endindex - startIndex +1);
                    command.Statement = command.Statement.Replace(replacedstatement, datasetNew);
                }

                //	generate timeframe in command
                TimeSpan timeSpan;
                DateTime xValue;
                // This overload also yields a DateTime; both parse steps finish before the
                // statement is passed to the data source.
                ParseTimeVariables(ref command, out timeSpan, out xValue);

                //parse scope
                ParseScopeVariable(ref command, true);

                //	get datas from datasource
                var dataSet = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CustomerRatiosStatistics);


                // The result table is built inline here, with one int column per figure.
                var resultSet = new DataSet("NewDataSet");
                var table = new DataTable("DATAS");

                table.Columns.Add(new DataColumn("TotalCalls", typeof(int)));
                table.Columns.Add(new DataColumn("MissingCalls", typeof(int)));
                table.Columns.Add(new DataColumn("SuccessCalls", typeof(int)));
                table.Columns.Add(new DataColumn("ServiceLevel", typeof(int)));
                table.Columns.Add(new DataColumn("DistinctCustomers", typeof(int)));
                table.Columns.Add(new DataColumn("MiddleCallTime", typeof(int)));  
                
                table.Columns.Add(new DataColumn("TotalCallDurationExtCalls", typeof(int)));  
                table.Columns.Add(new DataColumn("MiddleWaitTimeExtCalls", typeof(int)));              

                // NewRow takes these defaults, so any figure not filled from the source stays 0,
                // and ServiceLevel stays 100.
                table.Columns["TotalCalls"].DefaultValue = 0;
                table.Columns["MissingCalls"].DefaultValue = 0;
                table.Columns["SuccessCalls"].DefaultValue = 0;
                table.Columns["ServiceLevel"].DefaultValue = 100;
                table.Columns["DistinctCustomers"].DefaultValue = 0;

                table.Columns["MiddleCallTime"].DefaultValue = 0;

                table.Columns["TotalCallDurationExtCalls"].DefaultValue = 0;
                table.Columns["MiddleWaitTimeExtCalls"].DefaultValue = 0;
               

                //add table
                resultSet.Tables.Add(table);
                var newRow = resultSet.Tables[0].NewRow();
                // With an empty source table the result is still a single row holding only the
                // defaults.
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    //calls incoming/outgoing
                    var rows = dataSet.Tables[0].Select("ratiosValues=1");
                    if (rows.Length > 0)
                    {
                        // Each DBNull check leaves the column default in place instead of letting
                        // the later cast fail.
                        if (rows[0]["totalCalls"] != DBNull.Value)
                            newRow["TotalCalls"] = rows[0]["totalCalls"];

                        var durcationSum = rows[0]["durcationSum"];
                        if (durcationSum != DBNull.Value)
                        {
                            int ertCallSecs = (int) durcationSum;
                            // Seconds become whole minutes through Math.Round, which rounds halves
                            // to even: 90 s is 1.5, giving 2, and 150 s is 2.5, also giving 2.
                            newRow["TotalCallDurationExtCalls"] = Math.Round (ertCallSecs / 60.0);
                        }
                        else
                        {
                            newRow["TotalCallDurationExtCalls"] = 0;
                        }

                        if (rows[0]["waitDurationAVG"] != DBNull.Value)
                        {                            
                            // The value is unboxed as double, so the source column must be a
                            // double; 12.7 becomes 13, and 12.5 becomes 12 under
                            // round-half-to-even.
                            newRow["MiddleWaitTimeExtCalls"] = Convert.ToInt32(Math.Round((double)rows[0]["waitDurationAVG"]));
                        }                            


                        if (rows[0]["missingCalls"] != DBNull.Value)
                            newRow["MissingCalls"] = rows[0]["missingCalls"];

                        // Successful calls are total minus missed, for example 40 - 6 = 34; both
                        // values must be present.
                        if (rows[0]["missingCalls"] != DBNull.Value && rows[0]["totalCalls"] != DBNull.Value)
                            newRow["SuccessCalls"] = (int)rows[0]["totalCalls"] - (int)rows[0]["missingCalls"];

                        // The mean call time is computed from the duration sum (0 when that is
                        // null), the total and the missed count.
                        if (rows[0]["missingCalls"] != DBNull.Value && rows[0]["totalCalls"] != DBNull.Value)
                            newRow["MiddleCallTime"] = new CalculationService().CalculateMiddleCallDuration(durcationSum != DBNull.Value ? (int)durcationSum : 0, (int)rows[0]["totalCalls"], (int)rows[0]["missingCalls"]);
                        // The service level receives the incoming total, successful plus missed,
                        // and the missed count: 45 successful and 5 missed pass 50 and 5.
                        if (rows[0]["missingIncomingCalls"] != DBNull.Value)
                            newRow["ServiceLevel"] = new CalculationService().CalculateServiceLevel((int)rows[0]["IncomingSuccessCalls"] + (int)rows[0]["missingIncomingCalls"], (int)rows[0]["missingIncomingCalls"]);
                    }
                }

                //distinct customers
                if (dataSet.Tables[0].Rows.Count > 1)
                    newRow["DistinctCustomers"] = dataSet.Tables[0].Rows[1]["totalCalls"];

                // The row is added in every case. Above, DistinctCustomers was read from the
                // totalCalls column of the second source row by position, whatever its
                // ratiosValues flag, so it depends on the order of the source rows.
                resultSet.Tables[0].Rows.Add(newRow);

                return resultSet;
            }
            catch (Exception E)
            {
                _log.ErrorException("A error occured during execution of statistic " + Name + ", error: {1}", E);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, E);
                // Both log calls run before the original exception is rethrown unchanged.
                throw;
            }
        }
    }
}
