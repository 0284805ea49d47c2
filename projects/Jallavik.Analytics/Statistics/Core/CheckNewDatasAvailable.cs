/*
 * Reports whether new journal data exist and whether group membership changed since a given time.
 * Execute rewrites the command's time and scope variables and runs the CheckNewDatasAvailable
 * journal query for a count. It then looks for LASTMODIFY filters in the statement and asks the
 * user group data source whether it changed after that moment. The answer is a single row with
 * Counter and GroupMembersChanged, the latter being 0 or 1.
 */
using Jallavik.Analytics.Statistics.Journal;
using Jallavik.Analytics.DataService;
using Jallavik.Analytics.DataService.DataSource;
using CalteDex;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace Jallavik.Analytics.Statistics.Core
{
    public class CheckNewDatasAvailable : JallavikCallAnalyticsModule
    {
        private static Logger _log = NLog.LogManager.GetCurrentClassLogger();

        public override string Description
        {
            get { return "Ermittelt ob neue Journaldaten vorhanden sind."; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }

        public override bool CanExecute(List<IJallavikAnalyticsUserRole> roles)
        {
            return true;
        }

        public override IJallavikAnalyticsModule Create()
        {
            return new CheckNewDatasAvailable();
        }

        public override Guid ID
        {
            // A new Guid is created on every read, so two reads of ID never compare equal.
            get { return Guid.NewGuid(); }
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
                int groupMembersChanged = 0;

                // Both calls take the command by ref, so the query and the filter scan below see
                // the statement as these calls leave it.
                ParseTimeVariables(ref command);
                ParseScopeVariable(ref command, true);

                DataSet datas = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.CheckNewDatasAvailable); 

                int counter = 0;
                // An empty result gives a counter of 0. Otherwise the first cell is unboxed
                // straight to int, so it must hold an Int32.
                if (datas.Tables[0].Rows.Count > 0)
                {
                    counter = (int)datas.Tables[0].Rows[0][0];
                }

                String[] filters = command.Statement.Split(new String[] { " AND " }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string filter in filters)
                {
                    if (filter.IndexOf("LASTMODIFY") >= 0)
                    {
                        // 10 is the length of LASTMODIFY. Quotes and '>' in the remainder become
                        // spaces and are trimmed, so "LASTMODIFY > '<time>'" leaves just the time
                        // text, which is parsed with the English culture.
                        var token = filter.Substring(filter.IndexOf("LASTMODIFY") + 10).Replace('\'', ' ').Replace('>', ' ').Trim();
                        var en = new System.Globalization.CultureInfo("en", true);
                        var converttime = DateTime.Parse(token, en);
                        // The cutoff moves two seconds back, so a change stamped up to two seconds
                        // before the given time still counts.
                        converttime = converttime.AddSeconds(-2);  //haengt noch; glaube wegen unterschiedlicher systemzeiten
                        var dataSource = new JallavikAnalyticsDatasourceManager();
                        if (dataSource.GetUserGroupDataSource().HasChanged(converttime))
                        {
                            // Once set, the flag stays 1 even if later LASTMODIFY filters report
                            // no change.
                            groupMembersChanged = 1;
                        }
                    }
                }

                DataSet dsNew = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("Counter", typeof(int)));
                table.Columns.Add(new DataColumn("GroupMembersChanged", typeof(int)));
                dsNew.Tables.Add(table);
                DataRow row = dsNew.Tables[0].NewRow();
                row["Counter"] = counter;
                row["GroupMembersChanged"] = groupMembersChanged;
                dsNew.Tables[0].Rows.Add(row);

                return dsNew;
            }
            catch (Exception e)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, e);
                throw;
            }
        }
    }
}
