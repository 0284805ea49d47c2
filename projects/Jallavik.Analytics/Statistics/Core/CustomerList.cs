/*
 * Lists the companies of the customers the journal returns for the calling user, one row per
 * non-null company name, sorted by name. Each row gets a ContactID made from the hash of its
 * company name, so equal names within one run share an ID.
 */
using Jallavik.Analytics.Statistics.Journal;
using Jallavik.Analytics.DataService;
using CalteDex;
using NLog;
using System;
using System.Data;
using System.Linq;
using Jallavik.Analytics.DataService.DataSource;

namespace Jallavik.Analytics.Statistics.Core
{
    public class CustomerList : JallavikCallAnalyticsModule
    {
        private static Logger _log = NLog.LogManager.GetCurrentClassLogger();
        public override IJallavikAnalyticsModule Create()
        {
            return new CustomerList();
        }

        public override string Description
        {
            get { return "Liefert alle Kunden, des angemeldeten Benutzers"; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }

        public override Guid ID
        {
            get { return Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "CustomerList"; }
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
                // Time and scope variables are rewritten in the command before the GetCustomers
                // query reads it.
                ParseTimeVariables(ref command, out offset);
                ParseScopeVariable(ref command, true);
                DataSet datas = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("ContactID", typeof(string)));
                table.Columns.Add(new DataColumn("ContactCompany", typeof(string)));
                datas.Tables.Add(table);

                var orgdata = this.GetDatasFromJournalDatasource(user, command, JounalSourceQuery.GetCustomers);
                // An empty filter selects every row, and the sort string orders them by company
                // ascending.
                foreach (DataRow row in orgdata.Tables[0].Select("", "ContactCompany ASC"))
                {
                    // Rows whose company is DBNull are skipped rather than returned with an empty
                    // name.
                    if (!(row["ContactCompany"] is DBNull))
                    {
                        int hash = row["ContactCompany"].ToString().GetHashCode();
                        // This writes into the source row, so the query result must already have a
                        // ContactID column.
                        row["ContactID"] = hash.ToString();
                        // ImportRow copies the row into DATAS, keeping only the ContactID and
                        // ContactCompany values.
                        datas.Tables[0].ImportRow(row);
                    }

                    // do not add elements without company name - for user experience reasons (enhanced usability)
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
