/*
 * Lists customer companies. It fetches rows with the GetCustomers journal query, sorts them by
 * company name, and copies each row that has a company into a DATAS table with ContactID and
 * ContactCompany columns. The ID is derived from a hash of the company name rather than read from
 * the source. Time and scope parsing run first because they can rewrite the command passed to the
 * query.
 */
using MelmeDex.SDK;
using Jallavik.Analytics.Statistics.Journal;
using Jallavik.Analytics.DataService.DataSource;
using System;
using System.Data;
using NLog;
namespace Jallavik.Analytics.Statistics.Core
{
    public class CustomerList : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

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
            get { return System.Guid.NewGuid(); }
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
                TimeSpan interval;

                ParseTimeVariables(ref command, out interval);

                ParseScopeVariable(ref command, true);

                DataSet ret = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("ContactID", typeof(System.String)));
                table.Columns.Add(new DataColumn("ContactCompany", typeof(System.String)));
                ret.Tables.Add(table);

                //Zugriff über die JournalDb
                DataSet datas = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.GetCustomers);

                // Select with no filter expression returns every row, ordered ascending by company
                // name, and that order becomes the output order.
                DataRow[] rows = datas.Tables[0].Select("", "ContactCompany ASC");

                foreach (DataRow row in rows)
                {
                    // Rows whose company is DBNull are dropped entirely rather than given an ID.
                    if (row["ContactCompany"] != System.Convert.DBNull)
                    {
                        // Equal company names produce the same hash, so duplicates share one
                        // ContactID within a process. The source table must already contain a
                        // ContactID column, or this assignment throws.
                        int hashValue = row["ContactCompany"].ToString().GetHashCode();
                        row["ContactID"] = hashValue.ToString();
                        // ImportRow copies values by column name, so only ContactID and
                        // ContactCompany reach the output; any other source columns are ignored.
                        ret.Tables[0].ImportRow(row);
                    }
                }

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
