/*
 * Runs diagnostic and maintenance actions for the SQL journal data source, chosen by the strings
 * passed to Diagnostic, and holds the static state those actions share. Context values containing
 * CREATE_DB_SNAPSHOT export journal rows for a logged request's time range to an XML file under
 * the log path. The exact values UPGRADE_DATABASE, REMOVE_DATABASE_OBJECTS, TERMINATE_MIGRATION,
 * DATA_MIGRATION and SQLSERVER call schema, migration and connection routines. DATA_MIGRATION
 * starts WorkThreadFunction on a new thread, and later DATA_MIGRATION calls poll the static
 * progress fields for a progress bar. Because all this state is static, every instance and every
 * thread sees the same migration status.
 */
using Jallavik.Analytics.DataService.Security;
using CalteDex;
using Jallavik.Statistic.Services.SDK;
using NLog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Remoting;
using System.Threading;

namespace Jallavik.Analytics.DataService.DataSource
{
    public partial class MSSQLJounalSource : IJallavikAnalyticsDataSource, IAnalyticsDatabaseDatasource
    {
        /// <summary>
        /// Pairs a statistic name with its SQL select text. Both are fixed by the internal
        /// constructor and exposed read-only.
        /// </summary>
        internal class StatisticConfig
        {
            private string _name;
            private string _select;

            public string Name
            {
                get
                {
                    return _name;
                }
            }
            public string Select
            {
                get
                {
                    return _select;
                }
            }

            internal StatisticConfig(string name, string select)
            {
                _name = name;
                _select = select;
            }
        }
        static System.Collections.Hashtable m_dataSourceUserConfig = null;
        /// <summary>
        /// Appends one DiagnosticInfo per triggered action and returns them as an array, so a
        /// request that matches nothing yields an empty array; a null array throws at the foreach.
        /// Snapshot matching is a case-insensitive substring test run on every value, so one call
        /// can write several snapshots. The other actions use exact, case-sensitive
        /// Enumerable.Contains and run at most once each, in the order written.
        /// </summary>
        public virtual IDiagnosticInfo[] Diagnostic(string[] diagnosticContextValue)
        {
            List<IDiagnosticInfo> infos = new List<IDiagnosticInfo>();

            foreach (var contextValue in diagnosticContextValue)
            {
                if (contextValue.ToUpper().IndexOf("CREATE_DB_SNAPSHOT") >= 0)
                {
                    try
                    {
                        // Strips the prefix to get the request id, e.g. "CREATE_DB_SNAPSHOT#r42"
                        // becomes "r42". A bare "CREATE_DB_SNAPSHOT#" leaves an empty id and lands
                        // in the no-id error branch.
                        string xmlaRequestId = contextValue.Replace("CREATE_DB_SNAPSHOT#", "");
                        if (!String.IsNullOrEmpty(xmlaRequestId))
                        {
                            DateTime startdate;
                            DateTime enddate;
                            // The id becomes part of a file name, so any character that is invalid
                            // in file names is rejected before the log search.
                            if (xmlaRequestId.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
                                infos.Add(new DiagnosticInfo("CREATE_DB_SNAPSHOT",
                                          DiagnosticInfo.State.ERROR,
                                          string.Format("Die xmlaRequest ID {0} ist ungültig!", xmlaRequestId), 0));
                            else if (SearchXmlRequestDatas(xmlaRequestId, out startdate, out enddate))
                            {
                                // A MinValue date counts as unset. Start and end together give a
                                // closed range and start alone an open-ended one. A MinValue start
                                // leaves dataSet null, so this value adds no entry at all.
                                DataSet dataSet = null;
                                if (startdate != DateTime.MinValue && enddate != DateTime.MinValue)
                                {
                                    // Dates are embedded as month-day-year text with 24-hour time,
                                    // and both bounds on StartTime are inclusive.
                                    dataSet = RetrieveJournalDatas(string.Format("SELECT StartTime,StopTime ,DurationTotal,ConnectTime,DisconnectTime,DurationConnected,Outbound,Internal,LineUserName,ContactCompany,ProjectName,TrackerID,AcceptorCtiServerUserName,AcceptorConnectionID,TrackerLastCall,NoStatistic,CallType FROM journal where StartTime>='{0}' AND StartTime<='{1}'", startdate.ToString("MM-dd-yyyy  HH:mm:ss"), enddate.ToString("MM-dd-yyyy  HH:mm:ss")));
                                }

                                if (startdate != DateTime.MinValue && enddate == DateTime.MinValue)
                                {
                                    dataSet = RetrieveJournalDatas(string.Format("SELECT StartTime,StopTime ,DurationTotal,ConnectTime,DisconnectTime,DurationConnected,Outbound,Internal,LineUserName,ContactCompany,ProjectName,TrackerID,AcceptorCtiServerUserName,AcceptorConnectionID,TrackerLastCall,NoStatistic,CallType FROM journal where StartTime>='{0}'", startdate.ToString("MM-dd-yyyy  HH:mm:ss")));

                                }

                                if (dataSet != null)
                                {
                                    // The output path is the log path followed by "#", the id and
                                    // ".log", so id r42 gives "<log path>#r42.log". The same path
                                    // is quoted in the OK message.
                                    System.IO.FileStream fs = System.IO.File.OpenWrite(Analytics.Configuration.ConfigurationManager.GetLogPath() + "#" + xmlaRequestId + ".log");
                                    dataSet.WriteXml(fs, XmlWriteMode.WriteSchema);
                                    fs.Close();
                                    infos.Add(new DiagnosticInfo("CREATE_DB_SNAPSHOT", DiagnosticInfo.State.OK, string.Format("Die Snapshot Daten wurden erfolgreich auf {0} gespeichert.", Analytics.Configuration.ConfigurationManager.GetLogPath() + "#" + xmlaRequestId + ".log"), 0));
                                }
                            }
                            else
                                infos.Add(new DiagnosticInfo("CREATE_DB_SNAPSHOT",
                                          DiagnosticInfo.State.ERROR,
                                          string.Format("Die xmlaRequest ID {0} konnte in dne aufgezeichneten Logiles nicht gefunden werden, der Loglevel muss mindestens auf DEBUG stehen!", xmlaRequestId), 0));

                        }
                        else
                            infos.Add(new DiagnosticInfo("CREATE_DB_SNAPSHOT", DiagnosticInfo.State.ERROR, string.Format("Es wurde keine xmla Request ID übergeben!"), 0));
                    }
                    catch (Exception exp)
                    {
                        // Any exception while searching, querying or writing becomes an ERROR
                        // entry carrying its message, and the loop goes on with the next value.
                        infos.Add(new DiagnosticInfo("CREATE_DB_SNAPSHOT", DiagnosticInfo.State.ERROR,
                                    exp.Message, 0));
                    }
                }
            }

            if (diagnosticContextValue.Contains("UPGRADE_DATABASE"))
            {
                DiagnosticInfo info = null;
                string Statements = "";
                int ret = 0;
                // Only the boolean decides the state. ret is reported as the code on failure, and
                // the returned statements are not passed on.
                if (UpgradeDatabaseSchema(out Statements, out ret))
                {
                    info = new DiagnosticInfo("UPGRADE_DATABASE", DiagnosticInfo.State.OK, "Upgrade der Sql Datenbank erfolgreich durchgeführt.....", 0);
                }
                else
                {
                    info = new DiagnosticInfo("UPGRADE_DATABASE", DiagnosticInfo.State.ERROR, "Beim Upgrade der Sql Datenbank ist ein Fehler aufgetreten.", ret);
                }

                infos.Add(info);
            }

            if (diagnosticContextValue.Contains("REMOVE_DATABASE_OBJECTS"))
            {
                DiagnosticInfo info = null;
                string Statements = "";
                int ret = 0;

                if (RemoveDatabaseObjects(out Statements, out ret))
                {
                    info = new DiagnosticInfo("REMOVE_DATABASE_OBJECTS", DiagnosticInfo.State.OK, "Entfernen der Sql Datenbank Objekte erfolgreich durchgeführt.....", 0);
                }
                else
                {
                    info = new DiagnosticInfo("REMOVE_DATABASE_OBJECTS", DiagnosticInfo.State.ERROR, "Beim entfernen der Sql Datenbank Objekte aus der Sql Datenbank ist ein Fehler aufgetreten.", ret);
                }

                infos.Add(info);
            }

            if (diagnosticContextValue.Contains("TERMINATE_MIGRATION"))
            {
                _log.Debug("DiagnosticTool call, TERMINATE_MIGRATION will processed");
                // Sets the shared static flag. DATA_MIGRATION is handled afterwards in the same
                // call and resets the flag to false, so sending both values at once leaves it
                // false.
                m_termination = true;
                DiagnosticInfo info = new DiagnosticInfo("TERMINATE_MIGRATION", DiagnosticInfo.State.OK, "Aufbereitung der Analytics Daten wurde abgebrochen", 0);
                infos.Add(info);
            }

            if (diagnosticContextValue.Contains("DATA_MIGRATION"))
            {

                m_termination = false;
                _log.Debug("DiagnosticTool call, DATA_MIGRATION start the process or get the status of the current started Process back for the progessbar");
                // Neither running nor complete means either a finished run left a stored result or
                // nothing has started yet. A nonzero stored code is reported once, negative as
                // ERROR and positive as OK, and is then cleared, so the next poll starts a new
                // run. A zero code starts a run right away.
                if (!m_migrationProgressRunning && !m_migrationComplete)
                {
                    if (m_migrationErrorCode != 0)
                    {
                        DiagnosticInfo info1 = new DiagnosticInfo("DATA_MIGRATION", m_migrationErrorCode < 0 ? DiagnosticInfo.State.ERROR : DiagnosticInfo.State.OK, m_migrationMessage, m_migrationErrorCode);
                        info1.AddParameters = new string[]{ "dataMigrationProgress:" + m_migrationProgress.ToString(),
                                                            "total:" + m_migrationTotalCount,
                                                            "migrationProgressCounter:" + m_migrationProgressCounter};
                        infos.Add(info1);
                        m_migrationErrorCode = 0;
                        m_migrationMessage = "";
                        // Returns early, so a SQLSERVER value sent in the same call gets no entry.
                        return infos.ToArray(); 
                    }
                    // Runs the migration on a separate thread, so this call returns at once with
                    // the current counters.
                    m_migrationThread = new Thread(WorkThreadFunction);
                    m_migrationMessage = "Migration progress is running....";
                    m_migrationThread.Start();
                    DiagnosticInfo info = new DiagnosticInfo("DATA_MIGRATION", DiagnosticInfo.State.OK, "Migration progress is running....", 0);
                    // Counters go out as "key:value" strings, e.g. "dataMigrationProgress:40", so
                    // callers must split each one on the colon.
                    info.AddParameters = new string[]{ "dataMigrationProgress:" + m_migrationProgress.ToString(),
                                                        "total:" + m_migrationTotalCount,
                                                        "migrationProgressCounter:" + m_migrationProgressCounter};
                    infos.Add(info);
                }
                else
                {
                    // Chooses the status text. With progress 40, code 0 and the run not complete,
                    // it is the running message showing 40%. Once the run is complete, or when the
                    // code is negative, the stored message is used instead. Progress of 100 or
                    // more overrides all of these with the success text, while the state still
                    // follows the sign of the code.
                    string message = "";
                    if (m_migrationErrorCode >= 0)
                    {
                        message = string.Format("Aufbereitung der Analytics Daten läuft. Es wurden {0}% der Daten verarbeitet.", m_migrationProgress);
                        if (m_migrationComplete)
                            message = m_migrationMessage;
                    }
                    else
                        message = m_migrationMessage;

                    if (m_migrationProgress >= 100)
                    {
                        message = "Aufbereitung der Analytics Daten wurde erfolgreich abgeschlossen!";                        
                    }
                    _log.Debug("Data Migration in progress, {0}% processed.", m_migrationProgress);
                    DiagnosticInfo info = new DiagnosticInfo("DATA_MIGRATION", m_migrationErrorCode < 0 ? DiagnosticInfo.State.ERROR : DiagnosticInfo.State.OK, message, m_migrationErrorCode);
                    info.AddParameters = new string[]{ "dataMigrationProgress:" + m_migrationProgress.ToString(),
                                                            "total:" + m_migrationTotalCount,
                                                            "migrationProgressCounter:" + m_migrationProgressCounter};
                    infos.Add(info);
                }
            }

            if (diagnosticContextValue.Contains("SQLSERVER"))
            {
                _log.Debug("DiagnosticTool call, SQLSERVER will processed");
                string message = "";
                int state;
                // The migration check runs only on a working connection; otherwise
                // dataMigrationNecessary stays false. The bool prints as True or False, e.g.
                // "dataMigrationNecessary:True", and the entry is named "SqlServer", not the
                // token.
                bool ok = VerifyDbConnection(out message, out state);

                DiagnosticInfo info = new DiagnosticInfo("SqlServer",
                                                     ok ? DiagnosticInfo.State.OK : DiagnosticInfo.State.ERROR, message, state);
                bool dataMigrationNecessary = false;
                long migrationState;
                if (ok)
                {
                    dataMigrationNecessary = this.MigrateOfDatasNecessary(out migrationState);
                }

                info.AddParameters = new string[] { "dataMigrationNecessary:"+ dataMigrationNecessary};
                infos.Add(info);
            }

            return infos.ToArray();
        }
#region "private properties and methods"

        /// <summary>
        /// All fields below are static, so one connection string, one logger, one timer and one
        /// migration status are shared by every instance in the process.
        /// </summary>
        private static string _databaseConnectionString = "";
        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
        private static volatile System.Timers.Timer _timer = null;
        private static object _createTimer = new object();

        private static List<string> m_supportedUcServerFeatures = null;

        private static string m_migrationMessage = "";
        /// <summary>
        /// Zero means no stored result. Otherwise its sign picks the reported state: negative for
        /// ERROR, positive for OK.
        /// </summary>
        private static int m_migrationErrorCode = 0;
        private static bool m_migrationComplete = false;
        private static bool m_termination = false;

        /// <summary>
        /// Values rise with the release year in each name from 2 upward, which allows ordered
        /// comparisons between versions. m_dbVersion starts as MSSQL_UNKNOWN.
        /// </summary>
        protected enum enumDbServerVersion
        {
            MSSQL_UNSUPPORTED = 0,
            MSSQL_UNKNOWN = 1,
            MSSQL_2012 = 2,
            MSSQL_2014 = 3,
            MSSQL_2016 = 4,
            MSSQL_2017 = 5,
            MSSQL_2019 = 6,
            MSSQL_2022 = 7
        }

        protected static enumDbServerVersion m_dbVersion = enumDbServerVersion.MSSQL_UNKNOWN;

        protected static IJournalQueryOptimizingService m_queryOptimizer = null;

        private static bool m_checkDatabaseTrigger = true;
        private static string ctiServerIP = "";
        private static bool _migrationnecessary = false;

        private static bool _registerConfigmanagerChanges = false;
        private static bool m_prepareStatistikTableComplete = false;
        private static object m_prepareStatistikLock = new object();
        private static Object m_readConfigFile = new Object();
        private static int? m_maximalCountOfCustomers = null;
#endregion

#region Migration of Journaldatas
        /// <summary>
        /// Treated as a percentage: status text prints it with a percent sign, and 100 or more
        /// counts as finished.
        /// </summary>
        private static long m_migrationProgress = 0;
        /// <summary>
        /// Diagnostic only reads this flag and m_migrationComplete, and uses them to choose between
        /// starting a run and reporting progress.
        /// </summary>
        private static bool m_migrationProgressRunning = false;
        private static object m_migrationLock = new object();
        private static bool m_databaseMigrationNecessary = false;

#endregion
    }

    /// <summary>
    /// Links a field name to a database column and the operators it accepts. Value stays null until
    /// it is assigned, and calling with no operators gives an empty list.
    /// </summary>
    public class QueryParameter
    {
        public string DbField = "";
        public string Name = "";
        public List<string> Operators = new List<string>();
        public object Value;
        public QueryParameter(string fieldName, string dbField, params string[] operators)
        {
            DbField = dbField;
            Name = fieldName;
            Operators = operators.ToList();
        }
    }
}
