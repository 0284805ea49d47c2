/*
 * Builds a two-column table of customer companies from the journal data source for the requesting
 * user. Execute passes the command through the inherited time and scope parsers and runs the
 * top-customers query. It then walks the returned rows in company order, strips quote and
 * parenthesis characters from each name, and derives a string ID from the hash of the cleaned
 * name. Each processed row is copied into a new DATAS table inside a data set named NewDataSet.
 * Any exception is logged and rethrown unchanged.
 */
using System;
using System.Data;
using System.Collections.Generic;
using MelmeDex;
using Jallavik.Analytics.DataService.DataSource;
using Jallavik.Analytics.Statistics.Journal;
using NLog;
using MelmeDex.SDK;

namespace Jallavik.Analytics.Statistics.Core
{
    /// <summary>
    /// analytic to get all customers for logged user
    /// </summary>
    public class CustomerTopList : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();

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

        /// <summary>
        /// Ignores the role list, so any caller may run this analytic.
        /// </summary>
        public override bool CanExecute(List<IJallavikAnalyticsUserRole> roles)
        {
            return true;
        }

        public override Guid ID
        {
            get
            {
                return Guid.NewGuid();
            }
        }

        public override string Name
        {
            get
            {
                return "CustomerTopList";
            }
        }

        public override string Catalog
        {
            get { return "Core"; }
        }

        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan timeSpan;
                // Both parsers take the command by ref, so they can replace it; they run before
                // the query so that it receives the command as they leave it.
                ParseTimeVariables(ref command, out timeSpan);
                ParseScopeVariable(ref command, true);

                DataSet result = new DataSet("NewDataSet");
                DataTable dt = new DataTable("DATAS");
                dt.Columns.Add(new DataColumn("ContactID", typeof(String)));
                dt.Columns.Add(new DataColumn("ContactCompany", typeof(String)));
                result.Tables.Add(dt);

                DataSet customerDatas = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.GetTopCustomers);
                // An empty filter keeps every row, and the sort uses the raw names before the
                // characters below are stripped.
                DataRow[] customerRows = customerDatas.Tables[0].Select("", "ContactCompany ASC");
                string cc;
                Int32 ccID;
                foreach (DataRow defaultRow in customerRows)
                {
                    if (defaultRow["ContactCompany"] != DBNull.Value)
                    {
                        cc = defaultRow["ContactCompany"].ToString();
                        // Removes single and double quotes and both parentheses, e.g. "Alpha
                        // (North)" becomes "Alpha North".
                        defaultRow["ContactCompany"] = cc.Replace("'", "").Replace("\"", "").Replace(")", "").Replace("(", "");
                    }
                    else
                    {
                        // A null company becomes an empty string, so all such rows end up with the
                        // same ID.
                        defaultRow["ContactCompany"] = "";
                    }
                    ccID = defaultRow["ContactCompany"].ToString().GetHashCode();
                    // This writes into the query's own row, so its table must have a ContactID
                    // column or the indexer throws.
                    defaultRow["ContactID"] = ccID.ToString();
                    // ImportRow copies the row into DATAS by column name, so only ContactID and
                    // ContactCompany carry over.
                    result.Tables[0].ImportRow(defaultRow);
                }
                return result;
            }
            catch (Exception ex)
            {
                _log.ErrorException("A error occured during execution of statistic " + this.Name + ", error: {1}", ex);
                _log.Error("A error occured during execution of statistic {0}, error: {1}", Name, ex);
                throw;
            }
        }

    }
}
