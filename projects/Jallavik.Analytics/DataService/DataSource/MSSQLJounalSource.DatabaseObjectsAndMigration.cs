namespace Jallavik.Analytics.DataService.DataSource
{
    // Using directives.
    using Jallavik.Analytics.Configuration;
    using CalteDex;
    using NLog;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Timers;

    /// <summary>
    /// This class is responsible for reading data from the MSSQL volume
    /// react to journal Inserts etc....
    /// </summary>
    public partial class MSSQLJounalSource : IJallavikAnalyticsDataSource, IAnalyticsDatabaseDatasource
    {
        /// <summary>
        /// This method removes a stored procedure from the database
        /// </summary>
        private bool DropDatabaseStoredProcedure(string procedureName)
        {
            // Declared outside the try so the catch block can close a connection that was opened
            // before the failure; a failure is only written to the debug log, and the caller
            // learns of it through the returned false.
            SqlConnection connection = null;
            try
            {
                connection = GetSqlConnect();

                // Doubling every "]" keeps a name that contains a bracket inside one quoted
                // identifier, e.g. "a]b" becomes "[a]]b]", so the name cannot end the identifier
                // early.
                SqlCommand sqlCommand = new SqlCommand("Drop procedure [" + procedureName.Replace("]", "]]") + "]", connection);
                connection.Open();
                sqlCommand.ExecuteNonQuery();
                connection.Close();
                _log.Debug("Stored Procedure: {0} is removed sucessfully.", procedureName);
                return true;
            }
            catch(Exception ex)
            {
                // The exception may come from ExecuteNonQuery after Open succeeded, so the
                // connection is closed here before false is returned.
                if (connection != null && connection.State != ConnectionState.Closed)
                { 
                    connection.Close();
                }
                _log.Debug("Can´t drop the database trigger '{0}'! Following error occured:", procedureName, ex);
            }
            return false;
        }

        /// <summary>
        /// Drops the named trigger on a fresh connection and returns true on success; any exception
        /// is logged at debug level and gives false. RemoveDatabaseObjects and the two-argument
        /// TriggerExists use the result to decide what to do next.
        /// </summary>
        private bool DropDatabaseTrigger(string triggerName)
        {
            SqlConnection connection = null;
            try
            {
                connection = GetSqlConnect();

                // Same bracket escaping as the procedure drop, so a "]" in the trigger name stays
                // part of the identifier.
                SqlCommand sqlCommand = new SqlCommand("Drop trigger [" + triggerName.Replace("]", "]]") + "]", connection);
                connection.Open();
                sqlCommand.ExecuteNonQuery();
                connection.Close();
                _log.Debug("Trigger: {0} is removed sucessfully.", triggerName);
                return true;
            }
            catch (Exception ex)
            {
                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
                _log.Debug("Can´t drop the database trigger '{0}'! Following error occured:", triggerName, ex);
            }
            return false;
        }

        /// <summary>
        /// Both the index and its table are escaped separately, giving e.g. "Drop index [IX] ON
        /// [journal]"; SQL Server needs the table name to locate the index.
        /// </summary>
        private bool DropDatabaseIndex(string table, string indexName)
        {
            SqlConnection connection = null;
            try
            {
                connection = GetSqlConnect();

                SqlCommand sqlCommand = new SqlCommand("Drop index [" + indexName.Replace("]", "]]") + "] ON [" + table.Replace("]", "]]") + "]", connection);
                connection.Open();
                sqlCommand.ExecuteNonQuery();
                connection.Close();
                _log.Debug("Index: {0} is removed sucessfully.", indexName);
                return true;
            }
            catch (Exception ex)
            {
                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
                _log.Debug("Can´t drop the database index '{0}'! Following error occured:", indexName, ex);
            }
            return false;
        }

        /// <summary>
        /// Drops a table on its own connection; the return value is the only sign of failure
        /// because the exception is swallowed after logging.
        /// </summary>
        private bool DropDatabaseTable(string tableName)
        {
            SqlConnection connection = null;
            try
            {
                connection = GetSqlConnect();

                SqlCommand sqlCommand = new SqlCommand("Drop table [" + tableName.Replace("]", "]]") + "]", connection);
                connection.Open();
                sqlCommand.ExecuteNonQuery();
                connection.Close();
                _log.Debug("Table: {0} is removed sucessfully.", tableName);
                return true;
            }
            catch (Exception ex)
            {
                if (connection != null && connection.State != ConnectionState.Closed)
                {
                    connection.Close();
                }
                _log.Debug("Can´t drop the database table '{0}'! Following error occured:", tableName, ex);
            }
            return false;
        }

        /// <summary>
        /// This method check if the database index given from indexName exists in 
        /// the destination database. If the database index is not found
        /// the script file is executed.
        /// </summary>
        /// <param name="indexName">Name of the database index.</param>
        /// <param name="scriptFile">sql script file that creates the index.</param>
        private bool IndexExists(string indexName, string scriptFile)
        {
            // Holds the lookup result for the log messages further down; the method's own return
            // paths are the literal true and false values.
            SqlConnection connection = null;
            bool ret = false;

            try
            {
                // Opened inside the try so a connection failure lands in the catch, is logged, and
                // the method returns false.
                connection = GetSqlConnect();

                _log.Debug("Check für database index '{0}'", indexName);

                // sys.indexes is searched by name only, across every table, so an index with this
                // name on any table counts as present.
                SqlCommand sqlCommand = new SqlCommand(@"select * from sys.indexes where name = @name", connection);
                // A null name is sent as an empty string so the parameter always carries a string
                // value for the query.
                sqlCommand.Parameters.AddWithValue("@name", indexName ?? string.Empty);
                connection.Open();
                SqlDataReader reader = sqlCommand.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    string databaseObjectName = reader["name"].ToString();
                    // C# == compares case-sensitively, so a row whose name differs only in letter
                    // case is not treated as a match even if the database collation ignores case.
                    if (databaseObjectName == indexName)
                    {
                        reader.Close();
                        return true;
                    }
                }
                else
                {
                    // The script file is for the moment impementet synchron.
                    ExecuteDDLScript(scriptFile);
                    // With no matching row the script runs here, before false is returned; a
                    // script failure surfaces as an exception in the catch below.
                    return false;
                }
                reader.Close();

                if (ret)
                {
                    _log.Debug("Index '{0}' already exists in the database and is up to date", indexName);
                }
                else
                {
                    _log.Debug("Index '{0}' not yet exists in the database or is old.", indexName);
                }
            }
            catch(Exception ex)
            {
                _log.Error("Can´t check database index, following error occured: ", ex);
            }
            finally
            {
                // The finally block also runs on the early return paths inside the try, so the
                // connection is disposed whichever way the method exits.
                DestroyDbConnection(connection);
            }
            return false;
        }

        /// <summary>
        /// Type 'U' limits the search to user tables; the method returns true only when the first
        /// row's name equals tableName exactly, and returns false for no rows, a different name or
        /// any error.
        /// </summary>
        private bool DatabaseTableExists(string tableName)
        {
            SqlConnection connection = null;
            try
            {
                connection = GetSqlConnect();

                _log.Debug("Check für database table '{0}'", tableName);

                SqlCommand sqlCommand = new SqlCommand(@"select * from sys.objects  where name=@name and type='U'", connection);
                sqlCommand.Parameters.AddWithValue("@name", tableName ?? string.Empty);
                connection.Open();
                SqlDataReader reader = sqlCommand.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    string databaseObjectName = reader["name"].ToString();
                    if (databaseObjectName == tableName)
                    {
                        reader.Close();
                        return true;
                    }
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                _log.Error("Can´t check database index, following error occured: ", ex);
            }
            finally
            {
                DestroyDbConnection(connection);
            }
            return false;
        }

        /// <summary>
        /// This method check if the database index given from indexName exists in 
        /// the destination database.
        /// </summary>
        /// <param name="indexName">Name of the database index.</param>
        private bool IndexExists(string indexName)
        {
            // Read-only variant of the index check: it never runs a script, which lets
            // RemoveDatabaseObjects use it before deciding whether to drop the index.
            SqlConnection connection = null;
            try
            {
                connection = GetSqlConnect();

                _log.Debug("Check für database index '{0}'", indexName);

                SqlCommand sqlCommand = new SqlCommand(@"select * from sys.indexes where name = @name", connection);
                sqlCommand.Parameters.AddWithValue("@name", indexName ?? string.Empty);
                connection.Open();
                SqlDataReader reader = sqlCommand.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    string databaseObjectName = reader["name"].ToString();
                    if (databaseObjectName == indexName)
                    {
                        reader.Close();
                        return true;
                    }
                }
                // Reached when the first row's name differs from indexName; the method then falls
                // through to return false.
                reader.Close();
            }
            catch (Exception ex)
            {
                _log.Error("Can´t check database index, following error occured: ", ex);
            }
            finally
            {
                DestroyDbConnection(connection);
            }
            return false;
        }

        /// <summary>
        /// This method check if the database trigger given from triggerName exists in 
        /// the destination database.
        /// </summary>
        /// <param name="triggerName">Name of the database trigger.</param>
        private bool TriggerExists(string triggerName)
        {
            // Returns true as soon as any 'TR' object with this name exists, without the exact
            // name comparison the other checks make.
            SqlConnection connection = null;
            try
            {
                connection = GetSqlConnect();

                _log.Debug("Check für database trigger '{0}'", triggerName);

                SqlCommand sqlCommand = new SqlCommand(@"select * from sys.objects  where name=@name and type='TR'", connection);
                sqlCommand.Parameters.AddWithValue("@name", triggerName ?? string.Empty);
                connection.Open();
                SqlDataReader reader = sqlCommand.ExecuteReader();
                // The reader is left open on return; DestroyDbConnection in the finally block
                // closes the connection it belongs to.
                return reader.HasRows;
            }
            catch (Exception ex)
            {
                _log.Error("Can´t check database trigger, following error occured: ", ex);
            }
            finally
            {
                DestroyDbConnection(connection);
            }
            return false;
        }

        /// <summary>
        /// This method check if the stored procedure given from procedureName exists in 
        /// the destination database. If the stored procedure is in another version then
        /// it is dropped.
        /// </summary>
        /// <param name="procedureName">Name of the stored procedure.</param>
        /// <param name="scriptFile">sql script file of the stored procedure.</param>
        private bool StoreProcedureExists(string procedureName, string scriptFile)
        {
            // The result is true only when the procedure exists and
            // IsStoredProcedureUpdateAvailable returns true for the script file; in every other
            // case, including an exception, it is false so the caller re-runs the script.
            SqlConnection connection = null;
            bool ret = false;
            // Resolves the script beside the application, e.g. "StoreProcedure_DataMigration.sql"
            // becomes BaseDirectory\DBScripts\StoreProcedure_DataMigration.sql; the backslash
            // separator is written into the string.
            string scriptFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DBScripts\\" + scriptFile);

            try
            {
                connection = GetSqlConnect();

                _log.Debug("Check for database stored Procedure '{0}'", procedureName);

                SqlCommand sqlCommand = new SqlCommand(@"select * from sys.objects  where name=@name and type='P'", connection);
                sqlCommand.Parameters.AddWithValue("@name", procedureName ?? string.Empty);
                connection.Open();
                SqlDataReader reader = sqlCommand.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    string databaseObjectName = reader["name"].ToString();
                    if (databaseObjectName == procedureName)
                    {
                        ret = true;
                        // When the update check returns false, the existing procedure is dropped,
                        // and ret stays false whether or not the drop worked, so
                        // MigrateDatasTracker runs the script and then checks again.
                        if (!IsStoredProcedureUpdateAvailable(procedureName, scriptFilePath))
                        {
                            // drop outdated stored procedure and create a new one
                            ret = false;
                            if (DropDatabaseStoredProcedure(procedureName))
                            {
                                ret = false;
                            }
                        }
                    }

                }
                else
                {
                    ret = false;
                }
                // Closing the reader before logging frees the connection; DestroyDbConnection in
                // the finally block disposes it afterwards.
                reader.Close();

                if (ret)
                {
                    _log.Debug("Stored Procedure '{0}' already exists in the database and is up to date", procedureName);
                }
                else
                {
                    _log.Debug("Stored Procedure '{0}' not yet exists in the database or is old.", procedureName);
                }
            }
            catch (Exception ex)
            {
                _log.Error("Can´t check database stored procedure, following error occured: ", ex);
            }
            finally
            {
                DestroyDbConnection(connection);
            }
            return ret;
        }

        /// <summary>
        /// This method check if the database trigger given from triggerName exists in 
        /// the destination database. If the database trigger is not found or in another version then
        /// apply the new database object!
        /// </summary>
        /// <param name="triggerName">Name of the database trigger.</param>
        /// <param name="scriptFile">sql script file of the trigger.</param>
        private bool TriggerExists(string triggerName, string scriptFile)
        {
            // scriptFile only feeds IsTriggerUpdateAvailable; every re-creation in this method
            // runs JournalInsertTrigger.sql by that fixed name, whatever script file was passed
            // in.
            SqlConnection connection = null;
            bool ret = false;
            string scriptFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DBScripts\\" + scriptFile);

            try
            {
                connection = GetSqlConnect();

                _log.Debug("Check für database trigger '{0}'", triggerName);

                SqlCommand sqlCommand = new SqlCommand(@"select * from sys.objects  where name=@name and type='TR'", connection);
                sqlCommand.Parameters.AddWithValue("@name", triggerName ?? string.Empty);
                connection.Open();
                SqlDataReader reader = sqlCommand.ExecuteReader();
                if (reader.HasRows)
                {
                    reader.Read();
                    string databaseObjectName = reader["name"].ToString();
                    if (databaseObjectName == triggerName)
                    {
                        ret = true;
                        // When the update check returns false, the trigger is dropped and
                        // recreated; ret becomes true only if the drop succeeded, and a failed
                        // drop leaves ret false.
                        if (!IsTriggerUpdateAvailable(triggerName, scriptFilePath))
                        {
                            // drop outdated trigger and create a new one
                            ret = false;
                            if (DropDatabaseTrigger(triggerName))
                            {
                                // Runs the script while this method's reader is still open;
                                // ExecuteDDLScript is not handed this connection, and the reader
                                // is closed afterwards.
                                ExecuteDDLScript("JournalInsertTrigger.sql");
                                ret = true;
                            }
                        }
                    }
                       
                }
                else
                {
                    // A missing trigger is created here; false is still returned, and the log
                    // below reports the trigger as missing or old.
                    ExecuteDDLScript("JournalInsertTrigger.sql");
                    ret = false;
                }
                reader.Close();

                if (ret)
                {
                    _log.Debug("Trigger '{0}' already exists in the database and is up to date", triggerName);
                }
                else
                {
                    _log.Debug("Trigger '{0}' not yet exists in the database or is old.", triggerName);
                }
            }
            catch (Exception ex)
            {
                _log.Error("Can´t check database trigger, following error occured: ", ex);
            }
            finally
            {
                DestroyDbConnection(connection);
            }
            return ret;
        }

        /// <summary>
        /// Same exact-name test on user tables as DatabaseTableExists, but it writes a debug log
        /// when a row is found, and that log reports whether the name matched.
        /// </summary>
        private bool UserTableExists(string tableName)
        {
            SqlConnection connection = null;
            bool ret = false;
            try
            {
                connection = GetSqlConnect();
                SqlCommand sqlCommand = new SqlCommand(@"select * from sys.objects  where name=@name and type='U'", connection);
                sqlCommand.Parameters.AddWithValue("@name", tableName ?? string.Empty);
                connection.Open();
                SqlDataReader reader = sqlCommand.ExecuteReader();
                // With no rows nothing is logged and ret stays false, so the caller creates the
                // table.
                if (reader.HasRows)
                {
                    reader.Read();
                    string databaseObjectName = reader["name"].ToString();
                    if (databaseObjectName == tableName)
                    {
                        ret = true;
                    }

                    if (ret)
                    {
                        _log.Debug("Table '{0}' already exists in the database", tableName);
                    }
                    else
                    {
                        _log.Debug("Table '{0}' not yet exists in the database", tableName);
                    }
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                _log.Error("Can´t check database table, following error occured: ", ex);
            }
            finally
            {
                DestroyDbConnection(connection);
            }
            return ret;
        }

        /// <summary>
        /// This method remove database objects from the historified database 
        /// NODE: only if the old analytics database structure exists!
        /// Table, Index, Trigger
        /// </summary>
        /// <param name="error">database error message</param>
        /// <param name="errorCode">database error code</param>
        private bool RemoveDatabaseObjects(out string error, out int errorCode)
        {
            // The out values accumulate: each failed drop appends its text and lowers errorCode by
            // one, so failed trigger and table drops give -2 with both messages joined together.
            error = "";
            errorCode = 0;

            SqlConnection connection = null;
            try
            {
                // The connection is opened first, so an unreachable server ends in the catch with
                // errorCode -5 before any check or drop runs.
                connection = GetSqlConnect();
                connection.Open();

                // Removal runs trigger first, then index, then table; each drop is attempted only
                // when its own existence check finds the object.
                if (TriggerExists("journalInsert"))
                {
                    if (!DropDatabaseTrigger("journalInsert"))
                    {
                        error += "Can´t drop trigger journalInsert";
                        errorCode--;
                    }
                }
                if (IndexExists("IX_Analytics_JournalIndexForTrigger"))
                {
                    if (!DropDatabaseIndex("journal", "IX_Analytics_JournalIndexForTrigger"))
                    {
                        error += "Can´t drop index IX_Analytics_JournalIndexForTrigger";
                        errorCode--;
                    }
                }
                if (DatabaseTableExists("journal_analyticsInfo"))
                {
                    if (!DropDatabaseTable("journal_analyticsInfo"))
                    {
                        error += "Can´t drop database table  journal_analyticsInfo";
                        errorCode--;
                    }
                }

                // Returns true even when one or more drops failed; callers must read errorCode and
                // error to tell partial failure from success.
                return true;

            }
            catch (Exception ex)
            {
                // Any exception replaces the accumulated text and code with the exception message
                // and -5.
                errorCode = -5;
                error = ex.Message;
                _log.Error("Can´t check database table, following error occured: ", ex);
                return false;
            }
            finally
            {
                if (connection != null && (connection.State == ConnectionState.Open))
                {
                    connection.Close();
                }
            }
        }

        /// <summary>
        /// checks the database schema and creates missing database objects
        /// </summary>
        /// <param name="error">database error message</param>
        /// <param name="errorCode">database error code</param>
        private bool UpgradeDatabaseSchema(out string error, out int errorCode)
        {
            // Returns true once all three objects have been checked and any missing ones created;
            // a failed connection check returns false with code -11, and a SqlException returns
            // false with its message and ErrorCode.
            error = "";
            errorCode = 0;
            try
            {
                // VerifyDbConnection fills error itself; only the code is replaced, so the caller
                // gets its message together with -11.
                if (!VerifyDbConnection(out error, out errorCode))
                {
                    errorCode = -11;
                    return false;
                }

                _log.Debug("Check for database schema update... ");
                // The trigger is checked before the index and the index before the table; the two
                // checks that take a script file can run DDL themselves while they check.
                if (!TriggerExists("journalInsert", "JournalInsertTrigger.sql"))
                {
                    ExecuteDDLScript("JournalInsertTrigger.sql");
                }
                if (!IndexExists("IX_Analytics_JournalIndexForTrigger", "JournalIndexForTrigger.sql"))
                {
                    ExecuteDDLScript("JournalIndexForTrigger.sql");
                }
                if (!UserTableExists("journal_analyticsInfo"))
                {
                    ExecuteDDLScript("JournalAnalyticsTableInfo.sql");
                }
                _log.Debug("The extention of the database schema is complete... ");
                // The update flag is reset only after all three checks have passed without an
                // exception.
                Jallavik.Analytics.Configuration.ConfigurationManager.ResetUpdateFlag();
                return true;
            }
            catch (SqlException ex)
            {
                _log.Error("Error during UpgradeDatabaseSchema: ", ex);
                error = ex.Message;
                errorCode = ex.ErrorCode;
            }

            return false;
        }

        #region Funktionen fuer Zugriff auf historify Datenbank
        /// <summary>
        /// Thread entry point that writes a start log line and runs PrepareStatistikTable on the
        /// calling thread.
        /// </summary>
        private void WorkThreadPrepareStatistikTable()
        {
            _log.Debug("Statistik Datentabelle wird aufbereitet, Thread wurde gestartet...");
            PrepareStatistikTable();
        }


        /// <summary>
        /// Sets m_databaseMigrationNecessary and does no work when journal_analyticsInfo is
        /// missing, a migration is running, or MigrateOfDatasNecessary reports pending data;
        /// otherwise it decides whether preparation is needed and, if so, runs three steps and sets
        /// m_prepareStatistikTableComplete.
        /// </summary>
        private void PrepareStatistikTable()
        {
            if (UserTableExists("journal_analyticsInfo"))
            {
                if (!m_migrationProgressRunning)
                {
                    string error;
                    int errorCode = 0;
                    if (VerifyDbConnection(out error, out errorCode))
                    {
                        long countOfDataToMigrate = 0;
                        // The count it returns is not used here; pending migration alone is enough
                        // to postpone preparation, and the flag tells other code that a migration
                        // must run first.
                        if (MigrateOfDatasNecessary(out countOfDataToMigrate))
                        {
                            m_databaseMigrationNecessary = true;
                            return;
                        }
                        SqlDataReader dataReader = null;
                        SqlConnection connection = null;
                        try
                        {
                            connection = GetSqlConnect();
                            // OpenDbConnection rethrows when Open fails; that exception is caught
                            // below, and m_prepareStatistikTableComplete stays false.
                            OpenDbConnection(connection);

                            // Counts the journal rows that Step 1 would insert: inbound (Outbound
                            // = 0), never connected, with a ConnectionID, TrackerLastCall = 1, and
                            // no journal_analyticsInfo row with that ConnectionID yet.
                            SqlCommand sqlCommand = new SqlCommand("select COUNT(*) as count " +
                                " FROM journal where  Outbound = 0 and ConnectTime is null and ConnectionID is not null and TrackerLastCall=1 " +
                                "and not exists (select 1 from journal_analyticsInfo where journal.ConnectionID =journal_analyticsInfo.ConnectionID )", connection);
                            dataReader = sqlCommand.ExecuteReader();

                            if (dataReader.HasRows)
                            {
                                dataReader.Read();
                                // COUNT(*) returns an SQL int, so the cast to int matches the
                                // value the reader delivers.
                                if ((int)dataReader["count"] == 0)
                                {

                                    dataReader.Close();
                                    // Reached only when no rows are pending insertion; it then
                                    // checks for rows that still have no Busy value.
                                    sqlCommand = new SqlCommand("select COUNT(*) as count FROM journal_analyticsInfo where Busy is null", connection);
                                    dataReader = sqlCommand.ExecuteReader();
                                    if (dataReader.HasRows)
                                    {
                                        dataReader.Read();
                                        if ((int)dataReader["count"] == 0)
                                        {
                                            dataReader.Close();
                                            int count = 0;
                                            sqlCommand = new SqlCommand("select count(*) from journal_analyticsInfo  where Busy = null", connection);
                                            SqlDataReader reader = sqlCommand.ExecuteReader();
                                            if (reader.HasRows)
                                            {
                                                reader.Read();
                                                if (reader[0] != DBNull.Value)
                                                {
                                                    count = (int)reader[0];
                                                }
                                                reader.Close();
                                            }
                                            // When the checks above end with count 0, preparation
                                            // is treated as done: the completion flag is set and
                                            // the method returns without running the three steps.
                                            if (count == 0)
                                            {

                                                DestroyDbConnection(connection);
                                                m_prepareStatistikTableComplete = true;
                                                _log.Debug("Prepare of statistic database tabele is not necessary. Is empty or the process of preperation already done.");
                                                return;
                                            }
                                        }
                                    }
                                }
                            }

                            // Every path that did not return above falls through to the three
                            // preparation steps.
                            dataReader.Close();

                            // Step 1
                            _log.Debug("Alle Datensätze in Statistikdatensatztabelle einfügen, die noch nicht existiert....");

                            // The INSERT has no column list, so its nine values must match the
                            // column order of journal_analyticsInfo as created by
                            // JournalAnalyticsTableInfo.sql; the NOT EXISTS clause keeps a rerun
                            // from inserting the same ConnectionID twice.
                            sqlCommand = new SqlCommand("insert into journal_analyticsInfo " +
                            "SELECT ConnectionID,TrackerID,null,0,StartTime,StopTime,PhoneNumber,LineUserName,null FROM journal "+
                            "where Outbound = 0 and ConnectTime is null and ConnectionID is not null and TrackerLastCall=1 " +
                            "and not exists (select 1 from journal_analyticsInfo where journal.ConnectionID=journal_analyticsInfo.ConnectionID) " +
                            "order by StartTime desc", connection);

                            sqlCommand.CommandTimeout = 120;  // Timeout not infinite
                            sqlCommand.ExecuteNonQuery();

                            // Step 2
                            _log.Debug("Daten in Statistikinfo Tabelle werden aufbereitet, Busy in a Call wird ermittelt...");
                            // Marks a missed call Busy = 1 when the same LineUserName had a
                            // connected call that started before it and ended after it, e.g. a
                            // connected call from 10:00 to 10:10 marks a missed call from 10:02 to
                            // 10:03; the comparisons are strict, so equal start or stop times do
                            // not count.
                            sqlCommand = new SqlCommand("update journal_analyticsInfo set Busy = 1 where exists " +
                            "(SELECT 1 FROM journal where LineUserNAME = journal_analyticsInfo.LineUserName and ConnectTime is not null and (StartTime<journal_analyticsInfo.StartTime and StopTime>journal_analyticsInfo.StopTime))", connection);

                            // A CommandTimeout of 0 lets ADO.NET wait without a limit for this
                            // correlated update.
                            sqlCommand.CommandTimeout = 0;  // not Timeout
                            sqlCommand.ExecuteNonQuery();

                            // Step 3
                            _log.Debug("Daten in Statistikinfo Tabelle werden aufbereitet, update Busy =null -> Busy = 0");
                            // Must run after Step 2: every row that Step 2 did not set to 1,
                            // including the NULLs written by Step 1, becomes 0, so Busy ends as 0
                            // or 1.
                            sqlCommand = new SqlCommand("update journal_analyticsInfo set Busy = 0 where Busy <> 1 or Busy is null", connection);
                            sqlCommand.CommandTimeout = 120;  // Timeout not infinite
                            sqlCommand.ExecuteNonQuery();

                            _log.Debug("Daten in Statistikinfo Tabelle wurden erfolgreich aufbereitet!");
                            // The flag is set only after all three statements succeed; they do not
                            // run in a transaction, so a failure can leave inserted rows without
                            // final Busy values until a later run repeats Steps 2 and 3.
                            m_prepareStatistikTableComplete = true;

                        }
                        catch (SqlException ex)
                        {
                            _log.Error("Can´t prepare statistik datatable, following sql database error occured: ", ex);
                        }
                        catch (Exception ex)
                        {
                            _log.Error("Can´t prepare statistik datatable, following sql database error occured: ", ex);
                        }
                        finally
                        {
                            // Closes a reader left open by an exception before the connection is
                            // disposed.
                            if ((dataReader != null) && !dataReader.IsClosed)
                            {
                                dataReader.Close();
                                dataReader = null;
                            }
                            DestroyDbConnection(connection);
                        }
                    }
                }
                else
                {
                    m_databaseMigrationNecessary = true;
                }
            }
            else
            {
                m_databaseMigrationNecessary = true;
            }
        }

        #endregion

        /// <summary>
        /// Resets the progress fields, makes sure sp_analyticsDataMigration exists, runs it with no
        /// timeout while the InfoMessage handler reports progress, and drops the procedure after a
        /// run that completes; it returns false after any failure and records the reason in
        /// m_migrationMessage and m_migrationErrorCode.
        /// </summary>
        private bool MigrateDatasTracker()
        {
            m_migrationProgress = 0;
            m_migrationComplete = false;
            m_migrationMessage = "";

            SqlConnection connection = null;
            try
            {
                // An existing procedure that passes the update check is reused; otherwise the
                // script runs and the check is repeated, and a second failure is reported as a
                // missing right to create stored procedures.
                if (!StoreProcedureExists("sp_analyticsDataMigration", "StoreProcedure_DataMigration.sql"))
                {
                    ExecuteDDLScript("StoreProcedure_DataMigration.sql");
                    // recheck 
                    if (!StoreProcedureExists("sp_analyticsDataMigration", "StoreProcedure_DataMigration.sql"))
                    {
                        _log.Error("It was not possible to create the procedure sp_analyticsDataMigration in the database, data migration not possible.");
                        m_migrationMessage = "Can´t create stored procedure 'sp_analyticsDataMigration' in the database. Please check the database user must have the right to create stored procedures!";
                        m_migrationErrorCode = -1;
                        return false;
                    }
                }


                connection = GetSqlConnect();
               
                // With FireInfoMessageEventOnUserErrors set, SqlClient sends errors of severity 16
                // or lower to InfoMessage instead of throwing them, so the procedure's progress
                // messages reach DatabaseConnection_InfoMessage while ExecuteNonQuery is still
                // running.
                connection.FireInfoMessageEventOnUserErrors = true;
                connection.InfoMessage += new SqlInfoMessageEventHandler(DatabaseConnection_InfoMessage);


                // Kept in a field so DatabaseConnection_InfoMessage can cancel this running
                // command when termination is requested.
                m_procedureCommand = new SqlCommand("sp_analyticsDataMigration", connection);
                m_procedureCommand.CommandTimeout = 0;           // Call of the procedure is real long...
                m_procedureCommand.CommandType = CommandType.StoredProcedure;

                connection.Open();


                // Some Databaseconnections need a long timeout, because the onether is occupied!
                m_procedureCommand.ExecuteNonQuery();

                // The procedure is dropped only after a run that completes; the drop's result is
                // ignored, and the next migration recreates the procedure from its script.
                DropDatabaseStoredProcedure("sp_analyticsDataMigration");
                return true;
            }
            catch(SqlException ex)
            {
                // When termination was requested, this ErrorCode is treated as the result of the
                // cancel and the message and code fields are left as they are; every other
                // SqlException stores its message and its Number.
                if ((ex.ErrorCode == -2146232060) && m_termination)
                {
                    // process was terminated, no error
                    _log.Info("The data migration process is terminated by the user. {0} % of the datas are migrated now.", m_migrationProgress);
                }
                else
                {
                    _log.Error("A error occured during migration of the datas with stored procedure sp_analyticsDataMigration", ex);

                    m_migrationMessage = ex.Message;
                    m_migrationErrorCode = ex.Number;
                }
                return false;
            }
            catch(Exception ex)
            {
                // Non-SQL failures always set code -1 but are logged only when no termination was
                // requested.
                m_migrationMessage = ex.Message;
                m_migrationErrorCode = -1;
                if (!m_termination)
                {
                    _log.Error("A error occured during migration of the datas with stored procedure sp_analyticsDataMigration:", ex);
                }
                return false;
            }
            finally
            {
                DestroyDbConnection(connection);
            }
        }

        /// <summary>
        /// Expects messages such as "42[PROGRESS]{420,1000}": the text before the marker is the
        /// percentage, and the braces hold current and total counts, giving progress 42, counter
        /// 420 and total 1000. A message without the marker is logged as an error, which includes
        /// SQL errors routed here by FireInfoMessageEventOnUserErrors.
        /// </summary>
        private void DatabaseConnection_InfoMessage(object sender, SqlInfoMessageEventArgs e)
        {
            int index = e.Message.IndexOf("[PROGRESS]");
            if (index >= 0)
            {
                // TryParse writes straight into m_migrationProgress, and on a parse failure it
                // stores 0 there, so a malformed prefix resets the reported progress.
                if (long.TryParse(e.Message.Substring(0, index), out m_migrationProgress))
                {
                    _log.Trace("DataMigration with stored Procedure 'sp_analyticsDataMigration' -> {0} % complete.", m_migrationProgress);

                    // Completion is signalled only by a message reporting exactly 100 percent.
                    if (m_migrationProgress == 100)
                    {
                        m_migrationComplete = true;
                    }
                }

                index = e.Message.IndexOf("{");
                if(index >= 0)
                {
                    int endindex = e.Message.IndexOf("}");
                    if (endindex >= 0)
                    { 
                        // Takes the text between the first "{" and the first "}" and splits it on
                        // commas; exactly two parts are required, and each is parsed on its own,
                        // so one bad number leaves only that field unchanged.
                        string[] progressInfo = e.Message.Substring(index+1, endindex-index-1).Split(',');

                        // m_migrationProgressCounter = currentcount
                        // m_migrationTotalCount = totalcount
                        if (progressInfo.Length == 2)
                        {
                            long count;
                            if (long.TryParse(progressInfo[0], out count))
                            {
                                m_migrationProgressCounter = count;
                            }

                            long totalCount;
                            if (long.TryParse(progressInfo[1], out totalCount))
                            {
                                m_migrationTotalCount = totalCount;
                            }                            
                        }
                    }
                }
            }
            else 
            { 
                _log.Error("DataMigration with stored Procedure 'sp_analyticsDataMigration' -> {0}", e.Message);
            }
            // Termination is checked on every message, so a stop request takes effect at the next
            // message the procedure emits; the cancelled command then ends ExecuteNonQuery with a
            // SqlException that MigrateDatasTracker handles.
            if (m_termination)
            {
                m_procedureCommand.Cancel();
            }
        }

        /// <summary>
        /// This method executes the db sp for data migration, progress is logged
        /// </summary>
        /// <param name="message">cause of return false -> more information</param>
        /// <param name="errorCode">database error code</param>
        private bool MigrateDatas(out string message, out int errorCode)
        {
            // Runs the migration only when the connection check passes and MigrateOfDatasNecessary
            // reports pending data; both a failed check and no pending data take the else branch,
            // which reports 100 percent complete and returns true with whatever message and code
            // VerifyDbConnection left.
            errorCode = 0;
            message = "";
            // MigrateOfDatasNecessary is called only after the connection check passes, and it
            // writes the pending row count straight into m_migrationTotalCount.
            if (VerifyDbConnection(out message, out errorCode) && MigrateOfDatasNecessary(out m_migrationTotalCount))
            {
                // Concurrent callers wait here, so the schema check and the migration run on one
                // thread at a time.
                lock (m_migrationLock)
                {
                    // The checks short-circuit, and the trigger and index checks can run DDL
                    // scripts as they check, so this order decides which scripts run before
                    // UpgradeDatabaseSchema is called.
                    if (!TriggerExists("journalInsert", "JournalInsertTrigger.sql") || !UserTableExists("journal_analyticsInfo") ||
                        !IndexExists("IX_Analytics_JournalIndexForTrigger", "JournalIndexForTrigger.sql"))
                    {
                        // The return value is ignored; message and errorCode are overwritten with
                        // the upgrade's own results.
                        UpgradeDatabaseSchema(out message, out errorCode);
                    }
                    // Migration also runs when MigrateOfTrackerCallFlowNecessary reports work,
                    // even if the pending data count is zero.
                    if (MigrateOfTrackerCallFlowNecessary() || m_migrationTotalCount > 0)
                    {
                        // PrepareStatistikTable checks this flag and leaves the table alone while
                        // it is set.
                        m_migrationProgressRunning = true;
                        m_migrationProgressCounter = 0;
                        return MigrateDatasTracker();
                    }
                    else
                    {
                        m_migrationProgress = 100;
                        m_migrationComplete = true;
                        return true;
                    }
                }
            }
            else
            {
                m_migrationProgress = 100;
                m_migrationComplete = true;
                return true;
            }
        }

        /// <summary>
        /// This method opens a SqlConnection 
        /// </summary>
        private void OpenDbConnection(SqlConnection connection)
        {
            // Does nothing for a null or already open connection; after a successful Open it sets
            // the server status to 1 and applies SetDBDateFormat so later date handling on this
            // connection uses that format.
            try
            {
                if ((connection != null) && (connection.State != ConnectionState.Open))
                {
                    connection.Open();
                    ConfigurationManager.SetDBServerConnectionStatus(1);
                    _log.Debug("The connection to the database was successfully open.");
                    // to avoid a date format error
                    SetDBDateFormat(connection);
                }
            }
            catch (Exception ex)
            {
                _log.Error("A error occured during open the database connection: ", ex);
                // When a database connection is configured, the status is set to 0 and _timer is
                // started; the exception is then rethrown so callers such as PrepareStatistikTable
                // and InspectDbServerVersion abort.
                if (ConfigurationManager.HasDatabaseConnection())
                {
                    ConfigurationManager.SetDBServerConnectionStatus(0);
                    _timer.Start();
                }
                // to cancel data migration process
                throw;
            }
        }

        /// <summary>
        /// close and destroy the SqlConnection
        /// </summary>
        /// <param name="connection">SqlConnection</param>
        private void DestroyDbConnection(SqlConnection connection)
        {
            // Closes and disposes the connection; setting the parameter to null changes only this
            // local copy, so callers still hold a disposed object and must not open it again.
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
        /// this is the function that is the periodic inspection started from the 
        /// analytics fileservice thread.
        /// </summary>
        private void WorkThreadFunction()
        {
            // The fields are passed as out arguments, so MigrateDatas writes straight into them:
            // this text is replaced as soon as MigrateDatas clears message, and texts that
            // MigrateDatasTracker writes to m_migrationMessage land in the same field.
            m_migrationMessage = "Migration progress is running....";
            MigrateDatas(out m_migrationMessage, out m_migrationErrorCode);
        }

        /// <summary>
        /// inspect the MSSQL server version
        /// </summary>
        /// <param name="connection">optional database connection, a new one is used if null</param>
        /// <returns>MSSQL-Version</returns>
        private enumDbServerVersion InspectDbServerVersion(SqlConnection connection = null)
        {
            // Tracks whether the connection was created here, so the finally block disposes only a
            // connection this method opened and never one the caller passed in.
            bool connectionEmpty = false;

            try
            {
                if (connection == null)
                {
                    connectionEmpty = true;
                    connection = GetSqlConnect();// we need a connection to the historified database
                    OpenDbConnection(connection);
                }
                if (!string.IsNullOrEmpty(connection.ServerVersion))
                {
                    _log.Debug("MSSQL Server Database Version: {0}", connection.ServerVersion);
                    // ServerVersion has a dotted form such as "15.00.2000"; the first part, 15
                    // here, selects MSSQL_2019 in the switch below.
                    string[] version = connection.ServerVersion.Split('.');
                    int majorVersion = 0;
                    // If ServerVersion is empty or its first part does not parse, m_dbVersion
                    // keeps the value it had before this call.
                    if (int.TryParse(version[0], out majorVersion))
                    {
                        // Majors below 10 are unsupported; major 10 has no case in the switch and
                        // also ends as unsupported through the default branch.
                        if (majorVersion < 10)
                        {
                            // we do not support any database server version smaller then 2010
                            // no code must be implemented
                            m_dbVersion = enumDbServerVersion.MSSQL_UNSUPPORTED;
                        }
                        else
                        {
                            switch (majorVersion)
                            {
                                case 11:
                                    m_dbVersion = enumDbServerVersion.MSSQL_2012;
                                    break;
                                case 12:
                                    m_dbVersion = enumDbServerVersion.MSSQL_2014;
                                    break;
                                case 13:
                                    m_dbVersion = enumDbServerVersion.MSSQL_2016;
                                    break;
                                case 14:
                                    m_dbVersion = enumDbServerVersion.MSSQL_2017;
                                    break;
                                case 15:
                                    m_dbVersion = enumDbServerVersion.MSSQL_2019;
                                    break;
                                case 16:
                                    m_dbVersion = enumDbServerVersion.MSSQL_2022;
                                    break;
                                default:
                                    // we do not support upper versions, asume its !supported
                                    m_dbVersion = enumDbServerVersion.MSSQL_UNSUPPORTED;
                                    break;
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Any failure, including a failed open, sets MSSQL_UNKNOWN and rethrows after
                // logging, so the caller must handle the exception.
                m_dbVersion = enumDbServerVersion.MSSQL_UNKNOWN;
                _log.Error("Can´t inspect the database information, the following error occured: ", ex);
                throw;
            }
            finally
            {
                if (connectionEmpty)
                {
                    DestroyDbConnection(connection);
                }
            }
            if (m_dbVersion != enumDbServerVersion.MSSQL_UNKNOWN)
            {
                _log.Debug("The Analytics service is connected with a {0} database.", m_dbVersion.ToString());
            }
            else
            {
                _log.Error("The database version {0} is not supported from the Analytics service!", m_dbVersion.ToString());
            }
            return m_dbVersion;
        }

        /// <summary>
        /// Search in all Log file of Analytics service for xmlrequest
        /// </summary>
        /// <param name="requestGuid">the request guid</param>
        /// <param name="dt_start">start time of file</param>
        /// <param name="dt_end">the end time of the file</param>
        private bool SearchXmlRequestDatas(string requestGuid, out DateTime dt_start, out DateTime dt_end)
        {
            // Both dates start as DateTime.MinValue and stay there when nothing is found or a
            // value does not parse.
            dt_start = DateTime.MinValue;
            dt_end = DateTime.MinValue;
            // logfile pattern eAnalyticsDataService_2022-08-19.log
            string[] fileList = System.IO.Directory.GetFiles(ConfigurationManager.GetLogPath(), "EAnalyticsDataService*.log");
            // Each file is read whole, and the first file, in the order Directory.GetFiles
            // returns, whose marker line parses ends the search.
            foreach (string filename in fileList)
            {
                string content = File.ReadAllText(filename);
                int pos = content.IndexOf("**[[#" + requestGuid + "#]]**");
                if (pos >= 0)
                {
                    // format ex: "**[[#b82250c2-f347-4540-a31c-5738b00a896a#]]** 2022-08-18 15:54:43.675, 2022-08-18 15:54:43.675"
                    int pos1 = content.IndexOf("\n", pos);
                    // Cuts out the line that starts at the marker, from its "**[[#" prefix up to
                    // the next newline.
                    string timerange = content.Substring(pos, pos1 - pos);
                    pos = timerange.IndexOf("#]]**");
                    // Searches for the next "*" starting just after "#]]**", so the marker's own
                    // asterisks are skipped; the line must end its timestamps with an asterisk,
                    // and a file whose line has none is skipped.
                    int pos2 = timerange.IndexOf("*", pos + 5);

                    // text range timerange
                    if ((pos >= 0) && (pos2>0))
                    {
                        // Starts three characters after "#]]", at the marker's closing asterisks,
                        // so for a line like "...#]]** A, B*" the text "** A, B" is split on
                        // commas and asterisks into " A" and " B".
                        string timerange2 = timerange.Substring(pos+3, pos2 - pos-3);
                        string[] timerangeArray = timerange2.Split(new char[] {','
                        , '*'}, StringSplitOptions.RemoveEmptyEntries);
                        if(timerangeArray.Length > 0)
                        {
                            DateTime.TryParse(timerangeArray[0], out dt_start);
                        }
                        if(timerangeArray.Length > 1)
                        {
                            DateTime.TryParse(timerangeArray[1], out dt_end);
                        }
                        // Returns true once the marker line has the expected shape, even if
                        // neither timestamp parsed and both dates are still MinValue.
                        return true;

                    }
                }
            }
            return false;
        }
    }
}
