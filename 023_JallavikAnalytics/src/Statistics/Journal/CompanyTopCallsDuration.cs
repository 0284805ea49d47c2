/*
 * Builds a "top companies by call duration" table from the journal. It lists each company's
 * duration, then adds an "other" row for the part of the first total not covered by the listed
 * companies. When group display is requested, it also adds per-company-and-team rows from internal
 * team data, using the teams each CTI user belongs to, and then trims the table to the five
 * longest rows. Finally, any positive remainder of the second total becomes an "*undefined*" row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using MelmeDex;
using MelmeDex.SDK;
using NLog;

namespace Jallavik.Analytics.Statistics.Journal
{
    public class CompanyTopCallsDuration : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();
        public override IJallavikAnalyticsModule Create()
        {
            return new CompanyTopCallsDuration();
        }

        /// <summary>
        /// CallDuration is long here, so values read back from this table unbox with (long), while
        /// values from the journal rows unbox with (int).
        /// </summary>
        protected DataSet GetResultDataSet()
        {
            DataSet dataSet = new DataSet("NewDataSet");
            DataTable type1 = new DataTable("DATAS");
            type1.Columns.Add(new DataColumn("CompanyName"));
            type1.Columns.Add(new DataColumn("CallDuration", typeof(long)));
            dataSet.Tables.Add(type1);
            return dataSet;
        }
        public override System.Data.DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                this.ParseTimeVariables(ref command);
                this.ParseScopeVariable(ref command, true);
                bool showGroups = this.ParseShowGroupsVariable(ref command, true);

                DataSet dataSet1 = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CompanyTopCallsByDuration);
                DataSet dataSet2 = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.TotalExternalCompanyCallsDuration);

                long num1 = 0L;
                long num2 = 0L;

                if (dataSet2.Tables[0].Rows.Count > 0)
                {
                    // Row 0 carries two totals. Column 0 feeds the "other" remainder and column 1
                    // feeds the "*undefined*" remainder. Both are unboxed as int and then widened
                    // to long.
                    num1 = (int)dataSet2.Tables[0].Rows[0][0];
                    num2 = (int)dataSet2.Tables[0].Rows[0][1];
                }

                DataSet dataSet3 = this.GetResultDataSet();
                foreach (DataRow dataRow1 in dataSet1.Tables[0].Rows)
                {//firm nach firma
                    DataRow row1 = dataSet3.Tables[0].NewRow();
                    row1["CompanyName"] = dataRow1["company"];
                    row1["CallDuration"] = dataRow1["CallDuration"];
                    dataSet3.Tables[0].Rows.Add(row1);
                    // Assigning an int into the long column stores a long, which is why this read
                    // can unbox with (long).
                    num1 -= (long)row1["CallDuration"];
                }
                // The "other" row is added only when companies were listed and some duration is
                // left. It then takes part in the top-five trimming below, like any other row.
                if (dataSet3.Tables[0].Rows.Count > 0 && num1 > 0L)
                {
                    ResAnalytics.Culture = new CultureInfo(command.Language);
                    DataRow row1 = dataSet3.Tables[0].NewRow();
                    row1["CompanyName"] = ResAnalytics.ID_OTHER;
                    row1["CallDuration"] = num1;
                    dataSet3.Tables[0].Rows.Add(row1);
                }
                if (showGroups)
                {
                    dataSet1 = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CompanyTop5ByDurationInternalTeam);
                    IJallavikUCServerUserGroupDataSource ucServerUserGroupDataSource = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource();
                    foreach (DataRow row2 in dataSet1.Tables[0].Rows)
                    {
                        string str1 = row2["CTIServerUserName"].ToString();
                        List<string> stringList = ucServerUserGroupDataSource.GetTeamsOfUser(str1);
                        // A user without any team gets one empty team entry, so their duration is
                        // still booked, against the plain company row.
                        if (stringList.Count == 0)
                            stringList.Add("");
                        // num2 is reduced once per source row, even when that row's duration is
                        // then added to several teams.
                        num2 -= (int)row2["CallDuration"];
                        foreach (string str2 in stringList)
                        {
                            // The row key joins company and team, for example "Acme <br> Sales".
                            // For an empty team, the lookup uses the bare company name instead. If
                            // that is not found, a new row named "Acme <br> " is created.
                            string str3 = row2["company"].ToString() + " <br> " + str2;
                            DataRow[] dataRowArray = dataSet3.Tables[0].Select("CompanyName='" + str3.Replace("'", "''") + "'");
                            if (string.IsNullOrEmpty(str2))
                                dataRowArray =
                                    dataSet3.Tables[0].Select("CompanyName='" + row2["company"].ToString().Replace("'", "''") +
                                                              "'");
                            DataRow row3 = null;
                            if (dataRowArray.Length > 0)
                                row3 = dataRowArray[0];
                            else
                            {
                                row3 = dataSet3.Tables[0].NewRow();
                                row3["CompanyName"] = str3;
                                row3["CallDuration"] = 0;
                            }
                            // Each of the user's teams receives the full duration of the row, so a
                            // user in two teams counts toward both rows.
                            row3["CallDuration"] = ((long)row3["CallDuration"] + (int)row2["CallDuration"]);
                            if (dataRowArray.Length == 0)
                                dataSet3.Tables[0].Rows.Add(row3);
                        }
                    }
                    // Keeps only the five longest rows. Each removal shrinks Rows.Count, and the
                    // decrement holds index2 at 5, while index1 walks the sorted array. For
                    // example, with 8 rows, sorted[5], [6] and [7] are removed.
                    DataRow[] dataRowArray1 = dataSet3.Tables[0].Select("", "CallDuration DESC");
                    if (dataRowArray1.Length > 5) //aus Journal kommt 5 nach anonymserialisierung sind es weniger
                    {
                        int index1 = 5;
                        for (int index2 = 5; index2 < dataSet3.Tables[0].Rows.Count; ++index2)
                        {
                            dataSet3.Tables[0].Rows.Remove(dataRowArray1[index1]);
                            --index2;
                            ++index1;
                        }
                    }
                }
                // Without showGroups, num2 is never reduced, so any positive second total is
                // appended here in full.
                if (num2 > 0L)
                {
                    DataRow row1 = dataSet3.Tables[0].NewRow();
                    row1["CompanyName"] = "*undefined*";
                    row1["CallDuration"] = num2;
                    dataSet3.Tables[0].Rows.Add(row1);
                }
                return dataSet3;
            }
            catch (Exception ex)
            {
                // The error is logged twice and then rethrown with "throw;", keeping the original
                // stack trace.
                _log.ErrorException("A error occured during execution of statistic " + this.Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", this.Name, ex);
                throw;
            }
        }
        public override Guid ID
        {
            // Returns a new Guid on every read, so two reads never give the same ID.
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            get
            {
                return "CompanyTopCallerByDurationStatistic";
            }
        }

        public override string Description
        {
            get
            {
                return "Die 5 am häufigsten Anrufe";
            }
        }

        public override string Version
        {
            get { return "1.0"; }
        }
    }
}
