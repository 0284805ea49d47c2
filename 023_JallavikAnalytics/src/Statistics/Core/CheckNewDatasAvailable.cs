/*
 * Answers whether new data exists, and returns a one-row DATAS table with Counter and
 * GroupMembersChanged columns. Counter comes from a journal count query. GroupMembersChanged is 1
 * when the user-group data source reports a change since any LASTMODIFY time found in the command
 * statement, and 0 otherwise. Time and scope parsing take the command by ref and run before the
 * journal query, which uses the resulting command. Any exception is logged and rethrown.
 */
using MelmeDex.SDK;
using Jallavik.Analytics.Statistics.Journal;
using Jallavik.Analytics.DataService.DataSource;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using NLog;
namespace Jallavik.Analytics.Statistics.Core
{
    public class CheckNewDatasAvailable : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();
        public override string Description
        {
            get { return "Ermittelt ob neue Journaldaten vorhanden sind."; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }

        /// <summary>
        /// Returns true for every role list; no role check happens in this module.
        /// </summary>
        public override bool CanExecute(List<Services.SDK.IJallavikAnalyticsUserRole> roles)
        {
            // Die aktuelle Prüfung übernimmt die aktuelle Service über die Infra-Authentifizierung.
            return true;
        }

        public override IJallavikAnalyticsModule Create()
        {
            return new CheckNewDatasAvailable();
        }

        public override Guid ID
        {
            // A new Guid is built on each read, so two reads of ID give different values.
            get { return System.Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "CheckNewDatasAvailable"; }
        }

        public override string Catalog
        {
            get { return "Core"; }
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                int changedGroupMembers = 0;
                
                ParseTimeVariables(ref command);

                ParseScopeVariable(ref command, true);

                DataSet datasCount = GetDatasFromJournalDatasource(user, command, DataService.DataSource.JounalSourceQuery.CheckNewDatasAvailable);

                int count = 0;
                // Only the first cell of the first row is read, cast directly to int. With an
                // empty table the count stays 0.
                if (datasCount.Tables[0].Rows.Count > 0)
                {
                    count = (int)datasCount.Tables[0].Rows[0][0];
                }

                string st = command.Statement;
                // The split is case-sensitive and matches only the exact text " AND " with
                // surrounding spaces, so each piece is one condition of the statement.
                string[] statements = st.Split(new string[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string s in statements)
                {   
                    if (s.IndexOf("LASTMODIFY") >= 0)
                    {
                        // "LASTMODIFY" is 10 characters, so the substring begins right after the
                        // keyword. Example: "LASTMODIFY > '<time>'" leaves " > '<time>'"; the
                        // quotes and '>' become spaces, and Trim leaves only the time text.
                        string timeStatement = s.Substring(s.IndexOf("LASTMODIFY") + 10);
                        string timeValue = timeStatement.Replace('\'', ' ').Replace('>', ' ').Trim();
                        // Parsing uses English culture rather than the thread culture, so the time
                        // text must be in a form that culture accepts or Parse throws.
                        IFormatProvider inCult = new CultureInfo("en", true);
                        DateTime dateTimeValue = DateTime.Parse(timeValue, inCult);
                        // Moves the reference point two seconds earlier, so group changes in the
                        // two seconds before the given time also count as changed.
                        dateTimeValue = dateTimeValue.AddSeconds(-2);
                        // Every LASTMODIFY condition is checked, and any single change sets the
                        // flag. With no such condition the flag stays 0.
                        if(new DataService.JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().HasChanged(dateTimeValue))
                        {
                            changedGroupMembers = 1;
                        }
                    }
                }

                DataSet ret = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("Counter", typeof(System.Int32)));
                table.Columns.Add(new DataColumn("GroupMembersChanged", typeof(System.Int32)));
                ret.Tables.Add(table);

                DataRow newRow = ret.Tables[0].NewRow();
                newRow["Counter"] = count;
                newRow["GroupMembersChanged"] = changedGroupMembers;
                ret.Tables[0].Rows.Add(newRow);

                return ret;
            }
            catch (Exception ex)
            {
                //log error
                _log.ErrorException("A error occured during execution of statistic " + this.Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", this.Name, ex);
                throw;
            }
        }
    }
}
