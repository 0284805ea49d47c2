/*
 * Lists projects. It fetches rows with the GetProjects journal query, sorts them by project name,
 * and copies every row into a DATAS table with ProjectID and ProjectName columns. Each ProjectID
 * is computed from a hash of the project name instead of being read from the journal. Time and
 * scope parsing must run first, since they take the command by ref before the query uses it.
 */
using MelmeDex.SDK;
using Jallavik.Analytics.Statistics.Journal;
using Jallavik.Analytics.DataService.DataSource;
using System;
using System.Data;
using NLog;

namespace Jallavik.Analytics.Statistics.Core
{
    public class ProjectList : JallavikCallAnalyticsModule
    {
        private static Logger _log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Fabrikmethode, erzeugt eine neue Instanz des Moduls
        /// </summary>
        /// <returns>Neue Instanz</returns>
        public override IJallavikAnalyticsModule Create()
        {
            ProjectList newInstance = new ProjectList();
            return newInstance;
        }

        #region Properties

        public override string Description
        {
            get { return "Liefert alle Projekte, des angemeldeten Benutzers"; }
        }

        public override string Version
        {
            get { return "1.0"; }
        }

        public override Guid ID
        {
            // A new Guid is produced on every read, so ID values differ between reads.
            get { return System.Guid.NewGuid(); }
        }

        public override string Name
        {
            get { return "ProjectList"; }
        }

        public override string Catalog
        {
            get { return "Core"; }
        }

        #endregion


        public override DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsCommand command)
        {
            try
            {
                TimeSpan interval;

                ParseTimeVariables(ref command, out interval);

                ParseScopeVariable(ref command, true);

                DataSet ret = new DataSet("NewDataSet");
                DataTable table = new DataTable("DATAS");
                table.Columns.Add(new DataColumn("ProjectID", typeof(System.String)));
                table.Columns.Add(new DataColumn("ProjectName", typeof(System.String)));
                ret.Tables.Add(table);


                //Zugriff über die JournalDb
                DataSet datas = GetDatasFromJournalDatasource(user, command, JounalSourceQuery.GetProjects);

                // Every source row is returned, sorted ascending by project name.
                DataRow[] rows = datas.Tables[0].Select("", "ProjectName asc");

                foreach (DataRow row in rows)
                {
                    // Unlike the customer list, there is no null filter: a DBNull name becomes
                    // empty text through ToString and still produces a row. Equal names share one
                    // ProjectID within a process. The source table must have a ProjectID column,
                    // or the assignment throws.
                    int hashValue = row["ProjectName"].ToString().GetHashCode();
                    row["ProjectID"] = hashValue.ToString();
                    // ImportRow matches columns by name, so only ProjectID and ProjectName are
                    // carried into the result.
                    ret.Tables[0].ImportRow(row);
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
