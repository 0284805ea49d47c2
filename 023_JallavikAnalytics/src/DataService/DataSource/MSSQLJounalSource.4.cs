/*
 * Runs the one-time migration of the journal table that fills the TrackerLastCall column, and
 * handles the data source's diagnostic actions. Diagnostic starts MigrateDatas on a background
 * thread through WorkThreadFunction. Later calls read the static progress, message, error code and
 * completion fields that the worker writes, so this status is shared by all instances in the
 * process. TERMINATE_MIGRATION sets a static flag that the worker checks before each row, after
 * which it resets TrackerLastCall. The file also holds the connection open and dispose helpers,
 * SQL Server version detection, and the lookup of request time ranges in log files, which are used
 * to write XML snapshots of journal rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using MelmeDex.SDK;
using Jallavik.Analytics.Configuration;
using System.Data.SqlClient;
using NLog;
using Jallavik.Analytics.Registry;
using System.IO;
using MelmeDex.DataSource;
using System.Threading;


namespace Jallavik.Analytics.DataService.DataSource
{
    public partial class MSSQLJounalSource : IJallavikAnalyticsDataSource, IAnalyticsDatabaseDatasource
    {
        /// <summary>
        /// Server generations in ascending order. MSSQL_UNSUPPORTED marks a major version below 10,
        /// and MSSQL_UNKNOWN is both the start value and the value left after a failed inspection.
        /// </summary>
        protected enum enumDbServerVersion
        {
            MSSQL_UNSUPPORTED = 0,
            MSSQL_UNKNOWN = 1,
            MSSQL_2008 = 2,
            MSSQL_2008R2 = 3,
            MSSQL_2012 = 4,
            MSSQL_2014 = 5,
        };


        private static string _databaseConnectionString = "";
        private static Logger _log = LogManager.GetCurrentClassLogger();
        private static string m_migrationMessage = "";
        private static int m_migrationErrorCode = 0;
        private static bool m_migrationComplete = false;
        /// <summary>
        /// Cancellation flag shared by all instances: TERMINATE_MIGRATION sets it, DATA_MIGRATION
        /// clears it, and the migration loop checks it before reading each row.
        /// </summary>
        private static bool              m_termination = false;

        /// <summary>
        /// Shared by every instance and subclass; InspectDbServerVersion writes it, and the unit
        /// test source sets it directly together with m_queryOptimizer.
        /// </summary>
        protected static enumDbServerVersion m_dbVersion = enumDbServerVersion.MSSQL_UNKNOWN;
        protected static IJournalQueryOptimizingService m_queryOptimizer = null;

        private static string ctiServerIP = "";
        private static bool _registerConfigmanagerChanges = false;
        private static bool m_prepareStatistikTableComplete = false;
        private static object m_prepareStatistikLock = new object();

        /// <summary>
        /// Percent value shown in the DATA_MIGRATION status, plus a flag that is true only while
        /// the migration body inside the lock is executing.
        /// </summary>
        private static long m_migrationProgress = 0;
        private static bool m_migrationProgressRunning = false;

        /// <summary>
        /// Serializes migration runs, so a second worker thread waits here until the first one has
        /// left the lock.
        /// </summary>
        private static object migrartionLock = new object();
        private static bool m_databaseMigrationNecessary = false;


        /// <summary>
        /// Verifies the connection, then, if MigrateOfDatasNecessary reports pending rows, fills
        /// journal.TrackerLastCall so that for each TrackerID the newest entry gets 1 and older
        /// ones get 0. Returns false when the connection check fails, when the schema upgrade fails
        /// with nothing to migrate, or on an exception, with message and errorCode carrying the
        /// cause. Progress and completion are published through the static fields for Diagnostic to
        /// read.
        /// </summary>
        private bool MigrateDatas(out string message, out int errorCode)
        {
            // When called from WorkThreadFunction, these out parameters are the static
            // m_migrationMessage and m_migrationErrorCode themselves, so these assignments and
            // those inside VerifyDbConnection write straight into the status that Diagnostic
            // reports.
            message = "";
            errorCode = 0;

            if (!VerifyDbConnection(out message, out errorCode))
            {
                return false;
            }

            // Also stores the pending row count in the static m_migrationTotalCount, which
            // Diagnostic reports as total.
            if (MigrateOfDatasNecessary(out m_migrationTotalCount))
            {
                lock (migrartionLock)
                {
                    long _totalCount = m_migrationTotalCount;

                    // only update th etrigger or db schema if nessary
                    if (!TriggerExists("journalInsert", "JournalInsertTrigger.sql") || !UserTableExists("journal_analyticsInfo"))
                    {
                        // If the upgrade fails while rows are pending, the failure is ignored and
                        // migration goes on. Only with a count of 0 does the method stop, mark
                        // progress 100 and complete, and return false.
                        if (!UpgradeDatabaseSchema(out message, out errorCode))
                        {
                            if (_totalCount == 0)
                            {
                                 m_migrationProgress = 100;
                                 m_migrationComplete = true;
                                return false;
                            }
                        }
                    }

                    // Nothing to migrate: the run is reported as finished without touching any
                    // rows.
                    if (_totalCount == 0)
                    {
                        m_migrationProgress = 100;
                        m_migrationComplete = true;
                        return true;
                    }
                    _log.Debug("MigrateOfDatasNecessary: {0} rows must be migrated", _totalCount);
                    SqlConnection connection = null;
                    SqlConnection connectionUpdate = null;
                    SqlConnection connectionFillTrackerLastCall = null;

                    try
                    {
                        m_migrationProgressRunning = true;
                        m_migrationProgressCounter = 0;
                        string connectionString = GetDBConnectionString();
                        connection = new SqlConnection(connectionString);

                        // Null NoStatistic values are set to 0 on a short-lived connection before
                        // the main pass starts.
                        SqlCommand cmd1 = new SqlCommand(            //// Update null -> NOT NULL
                                         "Update journal set NoStatistic = 0 where NoStatistic is null", connection);
                        OpenDbConnection(connection);
                        int affectedrows = cmd1.ExecuteNonQuery();
                        _log.Debug("Fill column NoStatistic with 0, affectedRows: {0}", affectedrows);
                        DestroyDbConnection(connection);

                        connection = new SqlConnection(connectionString);
                        // A second connection is needed because the first stays busy with the open
                        // SqlDataReader. SqlClient does not run another command on a connection
                        // with an open reader unless multiple active result sets are enabled.
                        connectionFillTrackerLastCall = new SqlConnection(connectionString);

                        // Rows come grouped by TrackerID with the newest StartTime first. The
                        // first row of each group is therefore the tracker's last call, and every
                        // following row of that group is an earlier one.
                        SqlCommand selectCommand = new SqlCommand(
                                "SELECT EntryID,TrackerID  " +
                                "FROM journal " +
                                "where (TrackerLastCall is null) and TrackerID  is not null " +
                                "order by TrackerID,StartTime desc,AcceptorName desc " +
                                "", connection);
                        SqlCommand Update_TrackerLastCall = new SqlCommand();
                        Update_TrackerLastCall.Connection = connectionFillTrackerLastCall;

                        OpenDbConnection(connection);



                        _log.Debug("select EntryID,TrackerID of alle rows with null value in TrackerLastCall");
                        // get all candidates for the update, summarize the datas 
                        SqlDataReader reader = selectCommand.ExecuteReader();

                        string lastTrackerID = "";
                        // Number of UPDATE statements that may still be queued before the batch is
                        // sent. It counts down from 100, and only rows set to 0 use it.
                        int batchCount = 100;

                        while (reader.HasRows)
                        {
                            // HasRows stays true for the whole result set, so the loop ends only
                            // here, when Read returns false or termination has been requested.
                            if(!reader.Read() ||  m_termination )
                            {
                                break;
                            }

                            string trackerID = reader["TrackerID"].ToString();
                            string entryID = reader["EntryID"].ToString();

                            ///!!! be careful the index of the records is starttime desc!!!
                            int value = 1;


                            // First row of a new TrackerID: this is the newest call and gets no
                            // UPDATE here. It stays null and is set to 1 by the final statement
                            // after the loop.
                            if (trackerID != lastTrackerID)                 
                            {
                                value = 1;           // call not finished yet
                                m_migrationProgressCounter ++;
                            }
                            else
                            {
                                value = 0;         // call with the same trackerID to early, in this case the call is complete
                                // Parameter names are numbered by the current parameter count, so
                                // a batch gets @entryID0, @entryID1 and so on. Numbering restarts
                                // at 0 after each flush because the parameters are cleared.
                                string parameterName = "@entryID" + Update_TrackerLastCall.Parameters.Count;
                                Update_TrackerLastCall.CommandText += string.Format("update journal set TrackerLastCall={0} where EntryID = {1}; ", value, parameterName);
                                Update_TrackerLastCall.Parameters.AddWithValue(parameterName, entryID);
                                batchCount --;
                                m_migrationProgressCounter++;
                            }


                            // After 100 queued updates, the batch runs as one command on the
                            // second connection, which is closed again right away. The command
                            // text and parameters are then emptied for the next batch.
                            if (batchCount == 0)
                            {
                                if (!string.IsNullOrEmpty(Update_TrackerLastCall.CommandText))
                                {
                                    Update_TrackerLastCall.Connection = connectionFillTrackerLastCall;
                                    OpenDbConnection(connectionFillTrackerLastCall);
                                    Update_TrackerLastCall.ExecuteNonQuery();
                                    connectionFillTrackerLastCall.Close();
                                }
                                Update_TrackerLastCall.CommandText = "";
                                Update_TrackerLastCall.Parameters.Clear();

                                batchCount = 100;
                                // Each batch is followed by a 200 ms pause, so 10,000 rows set to
                                // 0 make 100 batches and add about 20 seconds of waiting.
                                Thread.Sleep(200);
                                _log.Debug("Migation of statistic datas : {0} of {1} rows processed.", m_migrationProgressCounter, _totalCount);
                            }

                            if(_totalCount > 0)
                            {
                                try
                                {
                                    // Integer percent: the divisor is the total divided by 100 and
                                    // truncated. With a total of 5000 the divisor is 50, so 2500
                                    // processed rows give 50. With a total of 250 the divisor is
                                    // 2, so 250 rows give 125, meaning the value can pass 100.
                                    m_migrationProgress = m_migrationProgressCounter / (int)(_totalCount / 100.0);   
                                }
                                catch ( DivideByZeroException)
                                {
                                    // With a total below 100 the divisor truncates to 0 and the
                                    // integer division throws. Progress is then reported as 100
                                    // and complete from the first row on, while the loop keeps
                                    // running.
                                    m_migrationProgress = 100;
                                    m_migrationComplete = true;
                                }

                            }
                            else
                            {
                                m_migrationProgress = 100;
                            }
                            lastTrackerID = trackerID;      // remember the last id, for the next loop this is important
                        }

                        // Sends the last, partly filled batch. batchCount is reset to 100 after
                        // every flush, so it is above 0 here; the check that decides is
                        // termination, which leaves the queued updates unsent.
                        if (batchCount > 0 && !m_termination)
                        {
                            if (!string.IsNullOrEmpty(Update_TrackerLastCall.CommandText))
                            {
                                Update_TrackerLastCall.Connection = connectionFillTrackerLastCall;
                                OpenDbConnection(connectionFillTrackerLastCall);
                                Update_TrackerLastCall.ExecuteNonQuery();
                                _log.Debug("Migation of statistic datas : {0} of {1} rows processed.", m_migrationProgressCounter, _totalCount);
                                connectionFillTrackerLastCall.Close();
                            }
                            m_migrationProgress = 100;
                        }
                        DestroyDbConnection(connection);
                        DestroyDbConnection(connectionFillTrackerLastCall);

                        if (!m_termination)
                        {

                            // write 1 to all without a trackerLastCall
                            connectionString = GetDBConnectionString();
                            // Every row still null now gets 1: the newest entry of each tracker,
                            // which the loop left untouched, and every row without a TrackerID,
                            // which the select excluded. Only after this succeeds is the migration
                            // marked complete.
                            connection = new SqlConnection(connectionString);

                            SqlCommand cmd = new SqlCommand(            //// Update null -> NOT NULL
                                    "update journal set TrackerLastCall=1 where TrackerLastCall is null", connection);
                            OpenDbConnection(connection);
                            _log.Debug("Write for all found null values in field  TrackerLastCall '1'");
                            long rowCount = cmd.ExecuteNonQuery();



                            DestroyDbConnection(connection);

                            _log.Debug("{0} rows in the journal table has value TrackerLastCall = 1", rowCount);
                            m_migrationComplete = true;
                            _log.Debug("*** The DataMigration is complete now! ***");
                        }
                        else
                        {
                            _log.Debug("The data migration is terminated by the user, all changes will rollback, fill all TrackerLastCall write null.");
            

                            // write null to all TrackerLastCall
                            connectionString = GetDBConnectionString();
                            // On termination, every TrackerLastCall in the table is set to null,
                            // including values that earlier batches already wrote.
                            // m_migrationComplete stays false and the method returns true.
                            connection = new SqlConnection(connectionString);

                            SqlCommand cmd = new SqlCommand(
                                    "update journal set TrackerLastCall=null", connection);
                            OpenDbConnection(connection);
                            cmd.ExecuteNonQuery();
                            DestroyDbConnection(connection);
                        }
                    }
                    catch (SqlException sqlex)
                    {
                        // SQL failures report the SqlException's ErrorCode and other failures
                        // report -1. In both cases the message is also kept in m_migrationMessage
                        // for the DATA_MIGRATION status.
                        _log.ErrorException("MigateDatas a SQL Exception occured: ", sqlex);
                        _log.Error("MigateDatas a SQL Exception occured: {0}", sqlex);
                        message = sqlex.Message;
                        m_migrationMessage = message;

                        errorCode = sqlex.ErrorCode;
                        return false;
                    }
                    catch (Exception ex)
                    {
                        _log.ErrorException("MigateDatas a Exception occured: ", ex);
                        _log.Error("MigateDatas a Exception occured: {0}", ex);
                        message = ex.Message;
                        m_migrationMessage = message;
                        errorCode = -1;
                        return false;
                    }
                    finally
                    {
                        // Always clears the running flag, so the next DATA_MIGRATION call from
                        // Diagnostic can report the error or start a new run.
                        m_migrationProgressRunning = false;

                        DestroyDbConnection(connection);
                        DestroyDbConnection(connectionFillTrackerLastCall);
                        DestroyDbConnection(connectionUpdate);
                    }
                }
            }
            else
            {
                m_migrationMessage = "Aufbereitung der Analytics Daten wurde bereits durchgeführt.";
                m_migrationProgress = 100;
                m_migrationComplete = true;
                return true;
            }
            return true;
        }

      



        /// <summary>
        /// Opens a connection that is not already open and applies SetDBDateFormat to it right
        /// after opening. A null or already open connection is left as it is. Errors are logged and
        /// rethrown.
        /// </summary>
        private void OpenDbConnection(SqlConnection connection)
        {
            try
            {
                if (connection != null && connection.State != ConnectionState.Open)
                {
                    connection.Open();
                    _log.Debug("The connection to the database was successfully open.");
                    SetDBDateFormat(connection);
                }
            }
            catch (System.Exception ex)
            {
                _log.ErrorException("A error occured during open the database connection: ", ex);
                _log.Error("A error occured during open the database connection: ", ex.Message);
                throw;
            }
        }



        /// <summary>
        /// Closes and disposes the connection. Setting the parameter to null does not clear the
        /// caller's variable, so the caller still holds the disposed object.
        /// </summary>
        private void DestroyDbConnection(SqlConnection connection)
        {
            if (connection != null)
            {
                if (connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
                connection.Dispose();
                connection = null;
                _log.Trace("The SqlConnection is destroyed.");
            }
        }

        /// <summary>
        /// Thread body started by Diagnostic. Passing the static status fields as out arguments
        /// makes MigrateDatas write its result directly into them, and its first assignment
        /// replaces the running text with an empty string. The bool result is not used.
        /// </summary>
        private void WorkThreadFunction()
        {
            m_migrationMessage = "Migration progress is running....";
            MigrateDatas(out m_migrationMessage, out m_migrationErrorCode);
        }



        /// <summary>
        /// Maps the major and minor parts of ServerVersion to the enum, stores the result in the
        /// shared m_dbVersion and returns it. A passed connection is used and left open; without
        /// one, a new connection is opened and destroyed in the finally block.
        /// </summary>
        private enumDbServerVersion InspectDbServerVersion(SqlConnection connection = null)
        {
            bool closeConnection = (connection == null);

            try
            {
                if (connection == null)
                {
                    string connectionString = this.GetDBConnectionString();
                    connection = new SqlConnection(connectionString);
                    this.OpenDbConnection(connection);
                }

                if (!string.IsNullOrEmpty(connection.ServerVersion))
                {
                    // retrieve a complete database version
                    _log.Debug("MSSQL Server Database Version: " + connection.ServerVersion);

                    // For example, "11.00.3000" splits into 11, 00 and 3000 and gives MSSQL_2012,
                    // while "10.50.x" gives MSSQL_2008R2 through the minor part 50.
                    string[] versionInfo = connection.ServerVersion.Split('.');
                    int major = 0;
                    if (int.TryParse(versionInfo[0], out major))
                    {
                        if (major < 10)
                        {
                            m_dbVersion = enumDbServerVersion.MSSQL_UNSUPPORTED;
                        }
                        else
                        {
                            // A major version above 12 matches no case, so m_dbVersion keeps its
                            // earlier value, which is MSSQL_UNKNOWN unless a previous inspection
                            // set it.
                            switch (major)
                            {
                                case 10:
                                    m_dbVersion = enumDbServerVersion.MSSQL_2008;
                                    if (versionInfo.Length > 0 && versionInfo[1] == "50")
                                    {
                                        m_dbVersion = enumDbServerVersion.MSSQL_2008R2;
                                    }
                                    break;
                                case 11:
                                    m_dbVersion = enumDbServerVersion.MSSQL_2012;
                                    break;
                                case 12:
                                    m_dbVersion = enumDbServerVersion.MSSQL_2014;
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a parse problem, leaves the version at MSSQL_UNKNOWN and
                // is rethrown after logging.
                m_dbVersion = enumDbServerVersion.MSSQL_UNKNOWN;
                _log.ErrorException("Can´t inspect the database information, the following error occured: ", ex);
                _log.Error("Can´t inspect the database information, the following error occured:", ex.Message);
                throw;
            }
            finally
            {
                if (closeConnection)
                {
                    DestroyDbConnection(connection);
                }
            }
            if (m_dbVersion != enumDbServerVersion.MSSQL_UNKNOWN)
            {
                _log.Debug("The Analytics service is connected with a {0} database.", m_dbVersion.ToString());
            }

            return m_dbVersion;
        }

        /// <summary>
        /// Finds the first log file in the log path whose text contains the request marker
        /// **[[#guid#]]** and reads the start and end time written after it. Returns true once a
        /// marker line is parsed, even if neither time parses; a time that fails to parse stays
        /// DateTime.MinValue.
        /// </summary>
        bool SearchXmlRequestDatas(string requestGuid, out DateTime dt_start, out DateTime dt_end)
        {
            dt_start = DateTime.MinValue;
            dt_end = DateTime.MinValue;

            string[] files = Directory.GetFiles(ConfigurationManager.GetLogPath(), "EAnalyticsDataService*.log");
            foreach (string file in files)
            {
                // Each matching file is read whole into memory and searched as plain text. Which
                // file is searched first follows the order returned by Directory.GetFiles.
                string s = File.ReadAllText(file);
                int i = s.IndexOf(@"**[[#" + requestGuid + @"#]]**");
                if (i >= 0)
                {
                    // get the date part of the request
                    int lineend = s.IndexOf("\n", i);
                    // The marker must be followed by a newline somewhere later in the file.
                    // Without one, lineend is -1 and Substring throws, which Diagnostic turns into
                    // an ERROR entry.
                    string line = s.Substring(i, lineend - i);
                    i = line.IndexOf(@"#]]**");
                    int end = line.IndexOf("*", i + 5);
                    if (i >= 0 && end > 0)
                    {
                        // The substring starts at the two asterisks that close the marker and ends
                        // before the next asterisk, and splitting on ',' and '*' drops those
                        // asterisks. For a line **[[#id#]]**A,B* the parts are A and B, parsed as
                        // start and end.
                        string result = line.Substring(i + 3, end - i - 3).ToString();
                        string[] parts = result.Split(new char[] { ',','*' }, StringSplitOptions.RemoveEmptyEntries);
                        if (parts.Length > 0)
                        {
                            DateTime.TryParse(parts[0], out dt_start);
                        }

                        if (parts.Length > 1)
                        {
                            DateTime.TryParse(parts[1], out dt_end);
                        }

                        return true;
                    }
                    
                }
            }

            return false;
        }

        /// <summary>
        /// Runs each requested diagnostic action and returns one DiagnosticInfo per handled action.
        /// CREATE_DB_SNAPSHOT is matched as a case-insensitive substring in any element.
        /// UPGRADE_DATABASE, TERMINATE_MIGRATION, DATA_MIGRATION and SQLSERVER must each equal an
        /// element exactly and are handled in that order.
        /// </summary>
        public virtual Jallavik.Statistic.Services.SDK.IDiagnosticInfo[] Diagnostic(string[] diagnosticContextValue)
        {
            List<Jallavik.Statistic.Services.SDK.IDiagnosticInfo> info = new List<Jallavik.Statistic.Services.SDK.IDiagnosticInfo>();

            foreach (string value in diagnosticContextValue)
            {
                if (value.ToUpper().IndexOf("CREATE_DB_SNAPSHOT") >= 0)
                {
                    // create xml snapshot
                    try
                    {
                        // Only the exact upper-case prefix CREATE_DB_SNAPSHOT# is removed, so a
                        // value matched in another letter case keeps its prefix inside the request
                        // id.
                        string requestID = value.Replace("CREATE_DB_SNAPSHOT#","");
                        if (!string.IsNullOrEmpty(requestID))
                        {
                            DateTime dt_request_start,dt_request_end;
                            if (SearchXmlRequestDatas(requestID, out dt_request_start, out dt_request_end))
                            {
                                DataSet snapshot = null;
                                // The query depends on what the log line supplied. Both times give
                                // a closed StartTime range, and only a start time gives an open
                                // one. With no start time, no snapshot is made and no entry is
                                // added for this value. The times go into the SQL text as
                                // MM-dd-yyyy literals with two spaces before the time.
                                if(dt_request_start != DateTime.MinValue && dt_request_end != DateTime.MinValue)
                                {
                                    snapshot = RetrieveJournalDatas(string.Format(@"SELECT StartTime,StopTime ,DurationTotal,ConnectTime,DisconnectTime,DurationConnected,Outbound,Internal,LineUserName,ContactCompany,ProjectName,TrackerID,AcceptorCtiServerUserName,AcceptorConnectionID,TrackerLastCall,NoStatistic,CallType FROM journal where StartTime>='{0}' AND StartTime<='{1}'",
                                   dt_request_start.ToString("MM-dd-yyyy  HH:mm:ss"),dt_request_end.ToString("MM-dd-yyyy  HH:mm:ss")));

                                }

                                if (dt_request_start != DateTime.MinValue && dt_request_end == DateTime.MinValue)
                                {
                                    snapshot = RetrieveJournalDatas(string.Format(@"SELECT StartTime,StopTime ,DurationTotal,ConnectTime,DisconnectTime,DurationConnected,Outbound,Internal,LineUserName,ContactCompany,ProjectName,TrackerID,AcceptorCtiServerUserName,AcceptorConnectionID,TrackerLastCall,NoStatistic,CallType FROM journal where StartTime>='{0}'",
                                   dt_request_start.ToString("MM-dd-yyyy  HH:mm:ss")));
                                }

                                if (snapshot != null)
                                {
                                    // The XML, including the schema, is written to GetLogPath() +
                                    // "#" + requestID + ".log", with no separator added between
                                    // path and name.
                                    FileStream fs = File.OpenWrite(ConfigurationManager.GetLogPath() + "#" + requestID + ".log");
                                    snapshot.WriteXml(fs, XmlWriteMode.WriteSchema);
                                    fs.Close();
                                    info.Add(new DiagnosticInfo("CREATE_DB_SNAPSHOT",
                                       DiagnosticInfo.State.OK,
                                       string.Format("Die Snapshot Daten wurden erfolgreich auf {0} gespeichert.", ConfigurationManager.GetLogPath() + "#" + requestID + ".log"), 0));
                                }
                            }
                            else
                            {
                                info.Add(new DiagnosticInfo("CREATE_DB_SNAPSHOT",
                                   DiagnosticInfo.State.ERROR,
                                   string.Format("Die xmlaRequest ID {0} konnte in dne aufgezeichneten Logiles nicht gefunden werden, der Loglevel muss mindestens auf DEBUG stehen!", requestID), 0));
                            }

                        }
                        else
                        {
                            info.Add(new DiagnosticInfo("CREATE_DB_SNAPSHOT",
                                   DiagnosticInfo.State.ERROR,
                                   string.Format("Es wurde keine xmla Request ID übergeben!"), 0));
                        }





                    }
                    catch (Exception ex)
                    {
                        info.Add(new DiagnosticInfo("CREATE_DB_SNAPSHOT",
                                  DiagnosticInfo.State.ERROR,
                                  ex.Message, 0));
                    }
                }
                
            }

            
            // The schema upgrade runs synchronously on the caller's thread, and its error code is
            // returned only when it fails.
            if (diagnosticContextValue.Contains("UPGRADE_DATABASE"))
            {
                DiagnosticInfo di = null;
                string message = "";
                int errorcode = 0;
                if (UpgradeDatabaseSchema(out message, out errorcode))
                {
                    di = new DiagnosticInfo("UPGRADE_DATABASE",
                                                                 DiagnosticInfo.State.OK,
                                                                "Upgrade der Sql Datenbank erfolgreich durchgeführt.....", 0);
                  
                }
                else
                {
                    di = new DiagnosticInfo("UPGRADE_DATABASE",
                                                                 DiagnosticInfo.State.ERROR,
                                                                "Upgrade der Sql Datenbank ist fehlgeschlagen.....", errorcode);
                }
                info.Add(di);
            }

            
            // Only sets the flag and returns OK at once. The running worker stops before its next
            // row and then sets TrackerLastCall to null.
            if (diagnosticContextValue.Contains("TERMINATE_MIGRATION"))
            {
                _log.Debug("DiagnosticTool ´call, TERMINATE_MIGRATION will processed");
                m_termination = true;
                DiagnosticInfo di = new DiagnosticInfo("TERMINATE_MIGRATION",
                                                                 DiagnosticInfo.State.OK,
                                                                "Aufbereitung der Analytics Daten wurde abgebrochen", 0);
                info.Add(di);

            }

           
            if (diagnosticContextValue.Contains("DATA_MIGRATION"))
            {
                // This runs after TERMINATE_MIGRATION, so when both names are sent the flag is set
                // and then cleared again here.
                m_termination = false;
                _log.Debug("DiagnosticTool call, DATA_MIGRATION start the process or get the status of the current started Process back for the progessbar");
                // Not running and not complete: either report the result of a finished failed run,
                // or start a new worker thread.
                if (!m_migrationProgressRunning && !m_migrationComplete)
                {
                    // A non-zero code from the last run is reported once, as ERROR when negative
                    // and OK when positive, and then cleared together with the message. The early
                    // return skips the SQLSERVER check for this call, and the next call starts a
                    // new run.
                    if (m_migrationErrorCode != 0)
                    {
                        DiagnosticInfo di = new DiagnosticInfo("DATA_MIGRATION",
                                                                (m_migrationErrorCode < 0) ? DiagnosticInfo.State.ERROR : DiagnosticInfo.State.OK,
                                                                m_migrationMessage, m_migrationErrorCode);
                        di.AddParameters = new string[] { "dataMigrationProgress:" + m_migrationProgress.ToString(),"total:" + m_migrationTotalCount.ToString(),  "migrationProgressCounter:" + m_migrationProgressCounter.ToString() };
                        info.Add(di);

                        m_migrationErrorCode = 0;
                        m_migrationMessage = "";
                        return info.ToArray();
                    }


                    // The worker runs MigrateDatas, which waits on migrartionLock if another run
                    // holds it. The first reply shows the progress values as they stand at start.
                    m_migrationThread = new Thread(WorkThreadFunction);
                    m_migrationMessage = "Migration progress is running....";
                    m_migrationThread.Start();

                    DiagnosticInfo dib = new DiagnosticInfo("DATA_MIGRATION",
                                                                DiagnosticInfo.State.OK,
                                                                "Migration progress is running....", 0);
                    dib.AddParameters = new string[] { "dataMigrationProgress:" + m_migrationProgress.ToString(), "total:" + m_migrationTotalCount.ToString(), "migrationProgressCounter:" + m_migrationProgressCounter.ToString() };
                    info.Add(dib);
                }
                else
                {
                    // Running or complete: report the percentage, or the stored message once the
                    // run is complete or after a negative error code.
                    string message = "";
                    if (m_migrationErrorCode >= 0)
                    {
                        message = string.Format("Aufbereitung der Analytics Daten läuft. Es wurden {0}% der Daten verarbeitet.", m_migrationProgress);
                        if (m_migrationComplete)
                        {
                            message = m_migrationMessage;
                        }
                    }
                    else
                    {
                        message = m_migrationMessage;
                    }

                    // A progress of 100 or more always selects the success text, whatever the
                    // error code; the entry's state is still taken from m_migrationErrorCode.
                    if(m_migrationProgress>= 100)
                    {
                        message = "Aufbereitung der Analytics Daten wurde erfolgreich abgeschlossen!";
                    }
                    _log.Debug("Data Migration in progress, {0}% processed.", m_migrationProgress);
                    DiagnosticInfo dib = new DiagnosticInfo("DATA_MIGRATION",
                                                                (m_migrationErrorCode>=0)?DiagnosticInfo.State.OK:DiagnosticInfo.State.ERROR,
                                                                message, m_migrationErrorCode);
                    dib.AddParameters = new string[] { "dataMigrationProgress:" + m_migrationProgress.ToString(), "total:" + m_migrationTotalCount.ToString(), "migrationProgressCounter:" + m_migrationProgressCounter.ToString() };

                    info.Add(dib);
                }

            }


            // Checks the connection and, only when it works, asks MigrateOfDatasNecessary whether
            // migration is pending. The count returned into the local totalCount is discarded.
            if (diagnosticContextValue.Contains("SQLSERVER"))
            {
                _log.Debug("DiagnosticTool call, SQLSERVER will processed");
                string message;
                int errorcode;
                bool running = VerifyDbConnection(out message, out errorcode);
                DiagnosticInfo di = new DiagnosticInfo("SqlServer",
                                                                (running==true) ? DiagnosticInfo.State.OK : DiagnosticInfo.State.ERROR,
                                                                message, errorcode);

                // info migration datas are nesscary?
                bool necessary = false;
                if (running)
                {
                    long totalCount;
                    necessary = MigrateOfDatasNecessary(out totalCount);
                }

                // Reported as dataMigrationNecessary:True or dataMigrationNecessary:False, and
                // always False when the connection check failed.
                di.AddParameters = new string[] { "dataMigrationNecessary:" + necessary.ToString() };
                info.Add(di);
            }

            return info.ToArray();
        }
    }
}
