/*
 * Builds a wait-time distribution with one labelled counter per row. The subclass supplies the
 * journal query through GetQuery. Execute parses the time, scope and scope-limiter variables,
 * reads the thresholds from the SCOPE_LIMITER parameter and runs the query. It emits a missed-call
 * row from column 0 of the first result row, then one row per threshold from the following
 * columns, labelled "<n" except for the last threshold, which is labelled ">n".
 */
namespace Jallavik.Analytics.Statistics.Journal
{
    using System;
    using System.Data;
    using DataService.DataSource;
    using Services.SDK;

    /// <summary>
    /// Wait time statistic
    /// </summary>
    public abstract class WaitTimeCallAnalytics : JallavikCallAnalyticsModule
    {
        /// <summary>
        /// Shared by every subclass instance and used only in the catch block.
        /// </summary>
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Gets the datasource query
        /// </summary>
        /// <returns></returns>
        protected abstract JounalSourceQuery GetQuery();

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
                var dataset = new DataSet("NewDataSet");
                var table = new DataTable("DATAS");

                // No type is given, so the Name column holds strings.
                table.Columns.Add(new DataColumn("Name"));
                table.Columns.Add(new DataColumn("Counter", typeof(Int32)));

                dataset.Tables.Add(table);

                //parse timeframe
                TimeSpan timeframe;
                ParseTimeVariables(ref command, out timeframe);

                //parse scope
                ParseScopeVariable(ref command, true);

                //parse scope limiter
                bool anyUsed;
                // The limiter values are read only after this parse, from the SCOPE_LIMITER
                // parameter; the cast requires that parameter to be an int array.
                ParseScopeLimiterVariable(ref command, out anyUsed, true);
                var limitadots = (int[])command.Parameters["SCOPE_LIMITER"];

                //	called list
                var datasSet = GetDatasFromJournalDatasource(user, command, GetQuery());

                // The culture is set on a static resource class, so it applies to every later
                // resource lookup in the process, not just this call.
                MelmeDex.ResAnalytics.Culture = new System.Globalization.CultureInfo(command.Language);

                var newRow = dataset.Tables["DATAS"].NewRow();
                newRow[0] = MelmeDex.ResAnalytics.ID_CALL_MISSING;
                // A query returning no rows leaves the missed-call count null.
                newRow[1] = datasSet.Tables[0].Rows.Count > 0 ? datasSet.Tables[0].Rows[0][0] : DBNull.Value;
                dataset.Tables["DATAS"].Rows.Add(newRow);

                // Threshold rows are added only when a first row exists and its missed value is
                // non-null; otherwise the result holds just the missed-call row.
                if (datasSet.Tables[0].Rows.Count > 0 && datasSet.Tables[0].Rows[0][0] != DBNull.Value)
                {
                    var counter = 1;
                    foreach (var limit in limitadots)
                    {
                        newRow = dataset.Tables["DATAS"].NewRow();

                        // With thresholds 10, 20 and 30 the labels read "<10", "<20" and ">30",
                        // each followed by the localized seconds text.
                        if (counter < limitadots.Length)
                        {
                            newRow[0] = string.Format("<{0} {1}",
                                limit,
                                MelmeDex.ResAnalytics.ID_SECOND);
                        }
                        else
                        {
                            newRow[0] = string.Format(">{0} {1}",
                                limit,
                                MelmeDex.ResAnalytics.ID_SECOND);
                        }
                        // Threshold k (counting from 1) reads column k, so the source row needs at
                        // least one more column than there are thresholds.
                        newRow[1] = datasSet.Tables[0].Rows[0][counter];
                        dataset.Tables["DATAS"].Rows.Add(newRow);
                        counter++;
                    }
                }


                return dataset;
            }
            catch (Exception E)
            {
                _log.ErrorException("A error occured during execution of statistic " + Name + ", error: {1}", E);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, E);
                throw;
            }
        }
    }
}
