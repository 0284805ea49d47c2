/*
 * Lists the companies of the top customers the journal returns for the calling user, re-sorted
 * alphabetically by company. Quote and parenthesis characters are stripped from each name, and a
 * missing name becomes an empty string. Every row gets a ContactID from the hash of the cleaned
 * name before it is copied into DATAS.
 */
using Jallavik.Analytics.Statistics.Journal;
using Jallavik.Analytics.DataService;
using CalteDex;
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Jallavik.Analytics.DataService.DataSource;

namespace Jallavik.Analytics.Statistics.Core
{
    public class CustomerTopList : JallavikCallAnalyticsModule
    {
        private static Logger _log = NLog.LogManager.GetCurrentClassLogger();

        public override IJallavikAnalyticsModule Create()
        {
            return new CustomerTopList();
        }

        public override string Description
        {
            get { return "Liefert alle Kunden, des angemeldeten Benutzers"; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }

        public override bool CanExecute(List<IJallavikAnalyticsUserRole> roles)
        {
            return true;
        }

        public override Guid ID
        {
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "CustomerTopList"; }
        }
        public override string Catalog
        {
            get { return "Core"; }
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan offset;
                ParseTimeVariables(ref command, out offset);
                ParseScopeVariable(ref command, true);
                DataSet datas = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("ContactID", typeof(string)));
                table.Columns.Add(new DataColumn("ContactCompany", typeof(string)));
                datas.Tables.Add(table);

                var orgdata = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.GetTopCustomers);
                // The sort string replaces the order of the query result with ascending company
                // order.
                foreach (DataRow row in orgdata.Tables[0].Select("", "ContactCompany ASC"))
                {
                    //filter all not valid chars 
                    if (row["ContactCompany"] != DBNull.Value)
                    {
                        String text = row["ContactCompany"].ToString();
                        // Removes single quotes, double quotes and both parentheses; for example,
                        // Bar "North" (East) becomes Bar North East.
                        row["ContactCompany"] = text.Replace("'", "").Replace("\"", "").Replace(")", "").Replace("(", "");
                    }
                    else
                    {
                        // Unlike in CustomerList, rows without a company are kept, with an empty
                        // name.
                        row["ContactCompany"] = "";
                    }

                    // The name is hashed after cleaning, so names that differ only in removed
                    // characters share one ID, as do all empty names.
                    int hash = row["ContactCompany"].ToString().GetHashCode();
                    // This writes into the source row, so the GetTopCustomers result must have a
                    // ContactID column.
                    row["ContactID"] = hash.ToString();
                    datas.Tables[0].ImportRow(row);
                }

                return datas;
            }
            catch (Exception e)
            {
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, e);
                throw;
            }
        }
    }
}
