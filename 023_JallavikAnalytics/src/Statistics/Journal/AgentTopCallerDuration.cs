/*
 * Builds a "top callers by talk time" table of names and durations. With statistic anonymization
 * off, it lists individual agents from the journal, reorders their names, and adds an "other" row
 * for the remaining external duration. With anonymization on, it sums agent durations per selected
 * team and keeps the five longest. Both branches return the one-table shape from GetResultDataSet.
 * Time and scope variables are parsed into the command before any journal query runs.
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
    public class AgentTopCallerDuration : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger(); 
        public override IJallavikAnalyticsModule Create()
        {
            return new AgentTopCallerDuration();
        }

        /// <summary>
        /// Result schema: a single DATAS table with a string CallPartnerName and an int
        /// CallDuration. The int column type is why reads from it unbox with (int).
        /// </summary>
        protected DataSet GetResultDataSet()
        {
            DataSet dataSet = new DataSet("NewDataSet");
            DataTable type1 = new DataTable("DATAS");
            type1.Columns.Add(new DataColumn("CallPartnerName"));
            type1.Columns.Add(new DataColumn("CallDuration", typeof(int)));
            dataSet.Tables.Add(type1);
            return dataSet;
        }
        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                this.ParseTimeVariables(ref command);
                this.ParseScopeVariable(ref command, true);

                // Anonymization decides whether individual agent names may appear. When it is
                // active, only team totals are produced.
                bool anonymizationState = Configuration.ConfigurationManager.IsStatisticAnonymizationActive();
                DataSet dataSet1 = this.GetResultDataSet();
                if (!anonymizationState)
                {
                    //get daten
                    DataSet dataSet2 = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.AgentTopCallerByDuration);
                    DataSet dataSet3 = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.TotalExternalAgentDuration);

                    // num starts as the total external agent duration and is reduced by each
                    // listed agent's duration. What remains becomes the "other" row. The (int)
                    // cast is an unboxing, so the query must deliver an Int32.
                    int num = 0;
                    if (dataSet3.Tables[0].Rows.Count > 0)
                    {
                        num = (int)dataSet3.Tables[0].Rows[0][0];
                    }

                    foreach (DataRow dataRow1 in dataSet2.Tables[0].Rows)
                    {
                        DataRow row1 = dataSet1.Tables[0].NewRow();

                        // Commas become spaces, then the part before the first space moves to the
                        // end. For example, "Smith Anna" becomes "Anna Smith". A name without a
                        // space is kept unchanged.
                        string callingPartyName = dataRow1["agent"].ToString().Replace(',', ' ');
                        int indexOf = callingPartyName.IndexOf(' ');
                        string str = "";
                        if (indexOf >= 0)
                        {
                            str = callingPartyName.Substring(indexOf + 1) + ' ' + callingPartyName.Substring(0, indexOf);
                        }
                        else
                        {
                            str = callingPartyName;
                        }
                        row1["CallPartnerName"] = str;
                        row1["CallDuration"] = dataRow1["CallDuration"];

                        dataSet1.Tables[0].Rows.Add(row1);

                        num -= (int)row1["CallDuration"];
                    }
                    // The "other" row is added only if at least one agent was listed and some
                    // duration is left over. The culture is set on the static resource class
                    // before reading ID_OTHER, so the label comes in the command's language.
                    if (dataSet1.Tables[0].Rows.Count > 0 && num > 0)
                    {
                        ResAnalytics.Culture = new CultureInfo(command.Language);
                        DataRow row1 = dataSet1.Tables[0].NewRow();
                        row1["CallPartnerName"] = ResAnalytics.ID_OTHER;
                        row1["CallDuration"] = num;
                        dataSet1.Tables[0].Rows.Add(row1);
                    }
                    return dataSet1;
                }
                else
                {
                    // Team names from the user group source are upper-cased before the Contains
                    // check. Selected teams therefore match only if they are stored in upper case.
                    string[] teamsInSelect = command.GetTeamsInSelect();
                    DataSet dataSet2 = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.AgentDurationCallStatistic);
                    DataSet agentDataSet = this.GetResultDataSet();
                    foreach (DataRow dataRow in dataSet2.Tables[0].Rows)
                    {
                        string ctiUserName = dataRow["LineUserName"].ToString();

                        //from group datasource
                        IJallavikUCServerUserGroupDataSource ucServerUserGroupDataSource = new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource();
                        List<string> stringList = ucServerUserGroupDataSource.GetTeamsOfUser(ctiUserName);
                        foreach (string str2 in stringList)
                        {
                            if (teamsInSelect.Contains(str2.ToUpper()))
                            {
                                DataRow row1 = agentDataSet.Tables[0].NewRow();
                                // Looks for an existing row for this team, doubling single quotes
                                // as the DataTable filter syntax requires. For example, O'Neil
                                // becomes 'O''Neil'.
                                DataRow[] rowArray = 
                                    agentDataSet.Tables[0].Select(
                                        "CallPartnerName='" + str2.Replace("'", "''") + "'");
                                // An existing row is updated in place. A new row starts at 0 and
                                // is added to the table only after its duration has been summed.
                                if (rowArray.Length > 0)
                                    row1 = rowArray[0];
                                else
                                {
                                    row1["CallPartnerName"] = str2;
                                    row1["CallDuration"] = 0;
                                }
                                row1["CallDuration"] = ((int)row1["CallDuration"] + (int)dataRow["callDurationTotalCount"]);
                                if (rowArray.Length == 0)
                                    agentDataSet.Tables[0].Rows.Add(row1);
                            }
                        }
                    }
                    // Rows are sorted by duration, descending, and at most the first five are
                    // copied into the result table. With fewer than five teams, all of them are
                    // copied.
                    DataRow[] dataRowArray = agentDataSet.Tables[0].Select("", "CallDuration desc");
                    for (int i = 0; i < 5 && i < dataRowArray.Length; ++i)
                        dataSet1.Tables[0].ImportRow(dataRowArray[i]);
                    return dataSet1;
                }
            }
            catch (Exception ex)
            {
                // The error is logged twice and then rethrown with "throw;", which keeps the
                // original stack trace.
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
                return "AgentTopCallerByDurationStatistic";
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
