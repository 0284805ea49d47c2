/*
 * Builds and runs SQL against the journal table of a SQL Server database and keeps a companion
 * table, journal_analyticsInfo, filled for statistics queries. Helper methods rewrite WHERE text:
 * they append a filter to every union branch, swap StartTime ranges for the report's date range,
 * check each condition against a list of query parameters and add the filters every query needs.
 * The connection string comes from configuration or from the user group data source settings and
 * is cached in _databaseConnectionString. RetrieveJournalDatas fills it on first use, opens a
 * connection, sets the ymd date format on that session and fills a DataSet. Initialize starts the
 * background preparation thread while the preparation flag is unset, and picks a query optimizer
 * from the detected server version. The schema checks for the trigger, the table and the migration
 * decide whether that preparation may run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Globalization;
using Jallavik.Analytics.Configuration;
using MelmeDex.SDK;
using Jallavik.Analytics.Configuration.IO;
using System.Threading;
using MelmeDex.DataSource.UCServer;
using System.Net;
using System.Net.Sockets;
using NLog;
using Parser;

#pragma warning disable 1591, 618

namespace Jallavik.Analytics.DataService.DataSource
{
    public partial class MSSQLJounalSource : IJallavikAnalyticsDataSource, IAnalyticsDatabaseDatasource
    {
        /// <summary>
        /// Der vorhandenen Select Query die Where Bedingung hinzufügen,
        /// es wird eine Abfrage der einzelnen Unions durchgeführt
        /// und die Where Bedingung erfolgreich hinzugefügt.
        /// 
        /// </summary>
        /// <param name="sqlSelect"></param>
        /// <param name="where"></param>
        /// <returns></returns>
        private string AddWhereToSelect(string sqlSelect, string where)
        {
            // The split is case-sensitive, so only the lowercase keyword separates branches. For
            // example, "select a from t union select b from u" yields two branches, each parsed
            // and extended on its own.
            string[] unions = sqlSelect.Split(new string[] { "union" }, StringSplitOptions.RemoveEmptyEntries);
            sqlSelect = "";
            for (int i = 0; i < unions.Length; i++)
            {
                // A fresh parser for each branch, so the WHERE clause of one branch never leaks
                // into the next.
                Parser.SqlParser sql_parser = new Parser.SqlParser();


                //Apply the Parse operation on the SQL to analyze.
                sql_parser.Parse(unions[i]);

                //Apply the AddToWhereClause method on it
                sql_parser.WhereClause = sql_parser.WhereClause + " and " + where;

                unions[i] = sql_parser.ToText();

                // Branches are joined again in their original order, with " union " placed only
                // between them, so three branches give two separators.
                sqlSelect += sql_parser.ToText();
                if (i + 1 < unions.Length)
                {
                    sqlSelect += " union ";
                }
            }
            return sqlSelect;
        }

        /// <summary>
        /// Removes every StartTime condition whose value is a quoted literal, matching the column
        /// name case-insensitively through the lowercase copy while cutting the original text.
        /// Trace "a=1 and StartTime&gt;='x' and b=2": the literal ends at the second quote, the one
        /// trailing space is skipped, the prefix is "a=1 " (the text before the last " and " ahead
        /// of StartTime) and the rest is "and b=2", giving "a=1 and b=2".
        /// </summary>
        private string RemoveTimeSpanFromWhere(string where)
        {
            string where_lower = where.ToLower();
            string newWhere = "";
            // Each pass removes one occurrence and searches again, so a condition that holds two
            // StartTime terms loses both.
            while (where_lower.IndexOf("starttime") >= 0)
            {
                int start_Idx = where_lower.IndexOf("starttime");
                int idx = where_lower.IndexOf("'", start_Idx);
                // With no quote after the column name nothing can be cut, and the loop stops with
                // the text left as it is.
                if (idx > 0)
                {
                    int endidx = where_lower.IndexOf("'", idx + 1);
                    // Extends the cut past spaces and closing parentheses that follow the literal,
                    // so "(StartTime<'x') and b=2" leaves no stray ')'.
                    for (int i = endidx + 1; i < where_lower.Length; i++)
                    {
                        if (where_lower[i] == ' ' || where_lower[i] == ')')
                        {
                            endidx++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    int idxAnd = 0;
                    string prefix = "";
                    // When StartTime opens the text, or no " and " comes before it, the prefix
                    // stays empty and everything before the term is dropped along with it.
                    if (start_Idx > 0)
                    {
                        idxAnd = where_lower.Substring(0, start_Idx).LastIndexOf(" and ");
                        if (idxAnd > 0)
                        {
                            prefix = where.Substring(0, idxAnd) + " ";
                        }
                    }
                    newWhere = prefix + where.Substring(endidx + 1);

                    where = newWhere;
                    where_lower = where.ToLower();
                }
                else
                {
                    break;
                }
            }
            // After any removal, where and newWhere hold the same text, so returning where also
            // covers the case where nothing was removed.
            if (newWhere.Length > 0)
            {
                return newWhere;
            }
            return where;
        }

        /// <summary>
        /// The range between start and endDate are defined in report, so we dont need the timespan defined in the segment.
        /// Start or endDate definition in the segment for timespan is deprecated, so we have to remove it if available..
        /// </summary>
        /// <param name="where"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <returns></returns>
        private string CreateCompareWhereClause(string where, DateTime startDate, DateTime endDate)
        {
            // The report's dates are added only when the segment had its own StartTime condition;
            // a where without one is returned unchanged.
            if (where.ToLower().IndexOf("starttime") >= 0)
            {
                where = this.RemoveTimeSpanFromWhere(where);
                // The AND joins the remaining conditions to the new range only when something is
                // left after the removal.
                if (where.Length > 0)
                {
                    where += " AND ";
                }
                where += String.Format("(StartTime>='{0}' AND StartTime<='{1}') ",
                                           startDate.ToString("MM-dd-yyyy  HH:mm:ss", CultureInfo.InvariantCulture),
                                           endDate.ToString("MM-dd-yyyy HH:mm:ss", CultureInfo.InvariantCulture));
                // Removal can leave text that starts with the next connector. Only an uppercase
                // "AND" at the very start is cut here.
                if (where.Trim().IndexOf("AND") == 0)
                {
                    where = where.Substring(3);
                }
                where = where.Trim();
            }
            return where;
        }

        /// <summary>
        /// Builds a comma-separated list of SUM(CASE ...) select columns named dialTimeLimiter_0,
        /// dialTimeLimiter_1 and so on. Each column counts the connected rows
        /// (DurationConnected&gt;0) whose value of the formula formel falls in one band.
        /// </summary>
        private string CreateScopeLimiterWhereExt(IJallavikAnalyticsCommand command, string formel)
        {
            string whereStmt = "";
            // Default band limits. A SCOPE_LIMITER command parameter replaces them and must hold
            // an int[], because the cast throws on any other type.
            int[] limiters = new int[] { 10, 20, 30, 30 };
            if (command.Parameters.ContainsKey("SCOPE_LIMITER"))
            {
                limiters = (int[])command.Parameters["SCOPE_LIMITER"];
            }
            // Every limit except the last gets a band "previous limit <= value < limit". The last
            // one gets "value > limit". With the defaults: _0 is 0..<10, _1 is 10..<20, _2 is
            // 20..<30 and _3 is >30.
            string equalSign = "<";
            for (int i = 0; i < limiters.Length; i++)
            {
                if (whereStmt.Length > 0)
                {
                    whereStmt += " , ";
                }
                // Once the last index switches the sign to ">", the open-ended column is produced;
                // an empty array produces an empty string.
                if (i == limiters.Length - 1)
                {
                    equalSign = ">";
                }
                if (equalSign == "<")
                {
                    int lowerLimit = 0;
                    // The first band starts at 0, so negative formula values are not counted in
                    // it.
                    if (i > 0)
                    {
                        lowerLimit = limiters[i - 1];
                    }
                    // Format arguments: {0} limit, {1} "<", {2} index, {3} formula, {4} lower
                    // limit, and {5} "=", which makes "{3}>={4}" the inclusive lower bound.
                    whereStmt += String.Format("sum(case when DurationConnected>0 then case WHEN (({3}){1}{0} AND {3}>{5}{4}) THEN 1 ELSE 0 END else 0 end) as dialTimeLimiter_{2} ", limiters[i], equalSign, i, formel, lowerLimit, "=");
                }
                else
                {
                    // The last column has no lower bound, only the strict "greater than limit"
                    // test.
                    whereStmt += String.Format("sum(case when DurationConnected>0 then case WHEN (({3}){1}{0}) THEN 1 ELSE 0 END else 0 end) as dialTimeLimiter_{2} ", limiters[i], equalSign, i,formel);
                }
            }
            return whereStmt;
        }

        /// <summary>
        /// Checks each AND-separated condition against queryParameters and rewrites it. It replaces
        /// LIKE values with "%value%" and swaps parameter names for their DbField, then adds the
        /// common filters. It returns false at the first condition whose column is unknown or whose
        /// operator is not allowed, and whereStatement is left unchanged in that case.
        /// </summary>
        private bool VerifyQueryParameters(List<QueryParameter> queryParameters, ref string whereStatement)
        {

            char[] compareOperators = new char[] { '=', '>', '<' };
            // The separators are case-sensitive, so a lowercase "and" stays inside one part and is
            // checked as a single condition.
            string[] statementPart = whereStatement.Split(new string[] { " AND ", "(AND" }, StringSplitOptions.RemoveEmptyEntries);
            
            for (int i = 0; i < statementPart.Length; i++)
            {
                String testPart = statementPart[i];
                
                // LIKE is found in any case and takes precedence; otherwise the first '=', '>' or
                // '<' marks the operator.
                int idxOperator = testPart.IndexOf("like", StringComparison.OrdinalIgnoreCase);
                
                string foundOperator = "";
              
                if (idxOperator < 0)
                {
                    
                    // Only the first operator character becomes foundOperator, so ">=" is checked
                    // against the allowed list as ">".
                    idxOperator = testPart.IndexOfAny(compareOperators, 0);
                    
                }
                else
                {
                    
                    foundOperator = "like";
                    
                    // The four letters of "like" are cut out, so idxOperator now points at the
                    // character that followed them. In "Name like 'abc'" that gives "Name  'abc'",
                    // key "name" and, after skipping one character, value "abc".
                    testPart = testPart.Remove(idxOperator, 4);
                }




                // A part with no operator at all is kept unchanged and is not checked against the
                // parameters.
                if (idxOperator >= 0)
                {
                    
                    if (foundOperator == "")
                        foundOperator = testPart[idxOperator].ToString();
                        
                    string key = testPart.Substring(0, idxOperator).Trim().ToLower();
                    
                    int firstCharPos = 0;
                    
                    char[] removeChars = new char[] { ' ', '(' };
                    
                    // Strips leading spaces and opening parentheses so a condition like "((Status"
                    // yields the key "status".
                    foreach (char c in key.ToCharArray())
                    {
                        
                        if (!removeChars.Contains(c))
                        {
                            break;
                        }
                        firstCharPos++;
                    }
                    key = key.Substring(firstCharPos);


                    // The value is everything after the operator character, with quotes turned
                    // into spaces and then trimmed, so "Status='1'" gives "1".
                    string value = testPart.Substring(idxOperator + 1, testPart.Length - idxOperator - 1);
                    
                    value = value.Replace('\'', ' ').Trim();

                    // Square brackets around the column are ignored, and matching is
                    // case-insensitive. SingleOrDefault throws if two parameters share the same
                    // lowercase name.
                    QueryParameter param = queryParameters.SingleOrDefault<QueryParameter>(qp => qp.Name.ToLower() == key.Replace('[', ' ').Replace(']', ' ').Trim());
                    if (param != null)
                    {
                        if (!param.Operators.Contains(foundOperator))
                        {
                            
                            return false;
                        }
                        // The value is stored on the matched parameter object, so the caller's
                        // list carries the parsed values after a successful call.
                        param.Value = value;

                        if (foundOperator == "like")
                        {
                            // Turns "Name  'abc'" into "Name   like '%abc%'", so the condition
                            // becomes a contains-match.
                            testPart = testPart.Replace("'" + value + "'", " like '%" + value + "%'");
                            statementPart[i] = testPart;
                        }

                        if (param.Name != param.DbField)
                        {
                            // The whole part, value included, is lowercased before the parameter
                            // name is replaced by DbField. For LIKE this works on the already
                            // rewritten text, so both rewrites apply.
                            statementPart[i] = testPart.ToLower().Replace(param.Name.ToLower(), param.DbField);
                        }
                    }
                    else
                    {
                        
                        return false;
                    }

                }
            }

            // Rejoins the parts. Each part gets " AND ", then the last four characters are
            // dropped, so ["a=1","b=2"] becomes "a=1 AND b=2 ".
            whereStatement = "";
            foreach (string part in statementPart)
            {
                whereStatement += part + " AND ";
            }
            // With an empty input there are no parts, the text stays empty and no connector is
            // added.
            if (whereStatement.LastIndexOf(" AND ") >= 0)
            {
                whereStatement = whereStatement.Substring(0, whereStatement.Length - 4);
            }

            if (whereStatement.Trim().Length > 0)
            {
                whereStatement += " AND ";
            }
            // The common filter is appended last, so even an empty where ends up as that filter
            // alone.
            whereStatement += GetAdditionalWhereForeAllStatements();
            return true;
        }



        /// <summary>
        /// Für alle Abfragen wird NoStatistic = 0 benötigt,
        /// dazu CallType is null oder CallType kleiner 4 oder gleich 5,
        /// je nach Scope zusätzlich Internal = 1 bzw. Internal = 0.
        /// </summary>
        /// <returns></returns>
        private string GetAdditionalWhereForeAllStatements()
        {
            // Any other m_scope value, including null, adds no Internal condition. The comparison
            // is case-sensitive. The whole group is wrapped in parentheses so it can be joined by
            // AND as one term.
            string addWhere = " ( NoStatistic=0 AND (CallType is null or CallType<4 or CallType=5) ";
            if (m_scope == "INTERNAL")
            {
                addWhere += " AND Internal=1 ";
            }
            else if (m_scope == "EXTERNAL")
            {
                addWhere += " AND Internal=0 ";
            }
            addWhere += ") ";
            return addWhere;
        }

        /// <summary>
        /// Resolves the connection string on each call. A connection string from configuration wins
        /// outright. Otherwise the string is built from the user group data source settings with
        /// optional overrides for server instance and credentials. It throws when those settings
        /// cannot be read.
        /// </summary>
        protected static string GetDBConnectionString()
        {
            string connectionString;
            if (!String.IsNullOrEmpty(ConfigurationManager.GetConnectionString()))
            {
                connectionString = ConfigurationManager.GetConnectionString();
                return connectionString;
            }


            // Reached only when no configured connection string exists.
            AnalyticsDatabaseManagerSettings configData;
            
            JallavikAnalyticsDatasourceManager datasources = new JallavikAnalyticsDatasourceManager();
            if (datasources.GetUserGroupDataSource().GetDatabaseSettings(out configData))
            {
                String user = ConfigurationManager.GetDbUserName();
                string propertySecurity = "";
                string db_server_instance = configData.sServer;

                // A server instance from configuration replaces the one reported in the data
                // source settings.
                if (!string.IsNullOrEmpty(ConfigurationManager.GetDBServerInstance()))
                {
                    db_server_instance = ConfigurationManager.GetDBServerInstance();
                }


                // No configured user name means Windows integrated security. Otherwise the
                // configured user ID and password are put into the string.
                if (String.IsNullOrEmpty(ConfigurationManager.GetDbUserName()))
                {
                    propertySecurity = @"Integrated Security=True;";
                }
                else
                {
                    propertySecurity = "Integrated Security=False;User ID=" + ConfigurationManager.GetDbUserName() + ";Password=" + ConfigurationManager.GetDBPassword() + ";";
                }

                // Normalises "localhost" to "(local)" so one check below covers both spellings;
                // the replacement is case-sensitive.
                db_server_instance = db_server_instance.Replace("localhost", "(local)");

                // A local instance name is replaced by the UC server host's address, which is
                // resolved once and kept in ctiServerIP for later calls.
                if (db_server_instance.IndexOf("(local)") >= 0)
                {
                    //resolve the uc server ip once, needed for slimBrowser
                    if (string.IsNullOrEmpty(ctiServerIP))
                    {
                        IPHostEntry host;
                        // A DNS failure throws here and reaches the caller unhandled by this
                        // method.
                        host = Dns.GetHostEntry(ConfigurationManager.GetUCServerHost());
                        // A single address is used whatever its family. With several addresses,
                        // the first IPv4 one wins. With no IPv4 address, ctiServerIP stays empty
                        // and "(local)" is kept.
                        if (host.AddressList.Length == 1)
                        {
                            ctiServerIP = host.AddressList[0].ToString();
                        }
                        else
                        {
                            foreach (IPAddress ip in host.AddressList)
                            {
                                if (ip.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    ctiServerIP = ip.ToString();
                                    break;
                                }
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(ctiServerIP))
                    {
                        db_server_instance = db_server_instance.Replace("(local)", ctiServerIP);
                    }
                }

                // Example result: "Data Source=host\inst;Initial Catalog=db;Integrated
                // Security=True;".
                connectionString = String.Format("Data Source={0};Initial Catalog={1};{2}", db_server_instance, configData.sDatabaseName, propertySecurity);

                // The configured string is checked again, so a value set in the meantime still
                // takes precedence over the built one.
                if (!String.IsNullOrEmpty(ConfigurationManager.GetConnectionString()))
                {
                    connectionString = ConfigurationManager.GetConnectionString();
                }

                // Only the data source and catalog are logged, not the security part of the
                // string.
                _log.Debug("The connection to the database uses data source {0} and catalog {1}", db_server_instance, configData.sDatabaseName);
            }
            else
            {
                String message = "Can´t get the database configuration from the uc server, possible wrong ucserver account informations or wrong host or portname.";
                _log.Error(message);
                throw (new Exception(message));
            }
            return connectionString;
        }


        /// <summary>
        /// Holt die Journaldaten aus der Datenbank
        /// </summary>
        /// <param name="select"></param>
        /// <returns></returns>
        private DataSet RetrieveJournalDatas(string select)
        {
            // Runs one select and returns its result tables. On failure it logs the error, resets
            // the user group data source and rethrows. In every case the connection it opened is
            // closed.
            SqlConnection connection = null;
            try
            {
                var resultSet = new DataSet();

                // The connection string is resolved lazily and cached. The Changed subscription is
                // guarded by _registerConfigmanagerChanges so the handler is attached only once
                // per instance.
                if (string.IsNullOrEmpty(_databaseConnectionString))
                {
                    _databaseConnectionString = GetDBConnectionString();
                    if (!_registerConfigmanagerChanges)
                    {
                        ConfigurationManager.Changed += this.ConfigurationManager_Changed;
                        _registerConfigmanagerChanges = true;
                    }
                }
                // The adapter creates its own connection from the string; taking it out lets the
                // date format be set on that same session.
                var dataAdapter = new SqlDataAdapter(select, _databaseConnectionString);
                connection = dataAdapter.SelectCommand.Connection;
                // Opening the connection here matters: Fill then uses the already open session
                // that received SET DATEFORMAT and leaves it open for the finally block.
                connection.Open();
                _log.Debug("The connection to the database server was open successfully.");
                // A failed SET DATEFORMAT only returns false; the select still runs with the
                // server's default date format.
                SetDBDateFormat(connection);
                dataAdapter.Fill(resultSet);
                return resultSet;
            }
            catch (Exception exc)
            {
                _log.ErrorException("Fehler beim ausführen der Query aufgetreten: ",exc);
                _log.Error("Fehler beim ausführen der Query aufgetreten: {0} ", exc.Message);
                // The user group data source is reset before the exception is passed on, so the
                // next attempt starts from fresh settings.
                new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().Reset();
                throw;
            }
            finally
            {
                // Close and dispose happen only for a connection that reached the Open state.
                if (connection != null && connection.State == ConnectionState.Open)
                {
                    connection.Close();
                    connection.Dispose();
                }
            }
        }


        public DataSourceType Type
        {
            // Fixed values: the source reports the URL type and read-only mode.
            get { return DataSourceType.URL; }
        }

        public virtual DataSourceMode Mode
        {
            get { return DataSourceMode.ReadOnly; }
        }

#pragma warning restore 1591


        /// <summary>
        /// In Microsoft SQL, the default date format of our select is created when DATETIME is assigned from a character string literal. When you only specify a DATE, the time of midnight is assigned by default (00:00:00.000). When you only specify a TIME, the DATE of January 1, 1900 is assigned by default (1900-01-01).
        /// 
        /// In other databases, this conversation is handled as mm/dd/yyyy., but it could be that always another default date format is set, which will result in an error by using ymd format. .
        /// So we always changed the date format to ymd, which the dbesightweb gateway uses to, independend from the cofiguration of the database engine SET DATEFORMAT ymd
        /// </summary>
        /// <param name="connection"></param>
        /// <returns></returns>
        private bool SetDBDateFormat(SqlConnection connection)
        {
            // SET DATEFORMAT applies to the current session only, so it must run on the connection
            // that later executes the select, and before it.
            try
            {
                SqlCommand cmd = new SqlCommand("SET DATEFORMAT ymd", connection);
                cmd.ExecuteNonQuery();
                _log.Debug("Set the dateformat for this connection to ymd, so all selects are independent from the language configuration of the database engine.");
                return true;
            }
            catch (Exception exc)
            {
                // Errors are logged rather than thrown, leaving the decision to continue with the
                // caller.
                _log.ErrorException("Can´t execute SET DATEFORMAT ymd, following error occured: ", exc);
                _log.Error("Can´t execute SET DATEFORMAT ymd, following error occured: {0}", exc.Message);
            }
            return false;
        }

        public virtual string Name
        {
            get { return "MSSQLJounalSource"; }
        }

        public string Description
        {
            get { return "Diese Datasource greift auf die Journaltabelle der MSSQL UC-Server DB zu"; }
        }

        /// <summary>
        /// An exception from Initialize is logged and the constructed instance is still returned;
        /// null comes back only if the constructor itself throws.
        /// </summary>
        public virtual IJallavikAnalyticsDataSource Create()
        {
            MSSQLJounalSource instance = null;
            try
            {
                instance = new MSSQLJounalSource();
                instance.Initialize();
            }
            catch (Exception exc)
            {
                _log.ErrorException("Can´t create datasource MSSQLJounalSource:", exc);
                _log.Error("Can´t create datasource MSSQLJounalSource {0}", exc.Message);
            }
            return instance;
        }


        public void Initialize()
        {
            // Without a configured user name, no preparation thread is started and no version
            // check is made. An empty name is not null and continues.
            if (ConfigurationManager.GetDbUserName() == null)
            {
                
                return;
            }

            if (!m_prepareStatistikTableComplete)
            {
                
                // Double-checked lock: the flag is tested again inside the lock, so concurrent
                // callers start at most one thread while m_migrationThread is null.
                lock (m_prepareStatistikLock)
                {
                    if (!m_prepareStatistikTableComplete)
                    {
                        if (m_migrationThread == null)
                        {
                            
                            m_migrationThread = new Thread(WorkThreadPrepareStatistikTable);
                            m_migrationThread.Start();
                        }
                    }
                }
            }
            // Detection runs again while the version is unknown or no optimizer is set, so an
            // unsupported server is re-inspected on every call.
            if (m_dbVersion == enumDbServerVersion.MSSQL_UNKNOWN || m_queryOptimizer == null)
            {
                _log.Debug("Überprüfung der Datenbank Server Version wird durchgeführt");
                InspectDbServerVersion(null);
                // Each supported version gets its own optimizer. Unsupported or unexpected
                // versions only log an error and leave m_queryOptimizer null.
                switch (m_dbVersion)
                {
                    case enumDbServerVersion.MSSQL_2008:
                        m_queryOptimizer = new JournalQueryOptimizingServiceMSSQL2008();
                        break;
                    case enumDbServerVersion.MSSQL_2008R2:
                        m_queryOptimizer = new JournalQueryOptimizingServiceMSSQL2008R2();
                        break;
                    case enumDbServerVersion.MSSQL_2012:
                        m_queryOptimizer = new JournalQueryOptimizingServiceMSSQL2012();
                        break;
                    case enumDbServerVersion.MSSQL_2014:
                        m_queryOptimizer = new JournalQueryOptimizingServiceMSSQL2014();
                        break;
                    case enumDbServerVersion.MSSQL_UNSUPPORTED:
                        _log.Error("This MSSQL Databaseversion is not supported, please installe MSSQL 2008/2012 or 2014");
                        break;
                    default:
                        _log.Error("This MSSQL Databaseversion is not supported, please installe MSSQL 2008/2012 or 2014");
                        break;
                }
            }
        }



        /// <summary>
        /// Needed for Log File as Connection String for the JOurnal and for the Analytics DB
        /// </summary>
        /// <returns></returns>
        public string[] GetDiagnosticContextValues()
        {
            // A single diagnostic context name is reported.
            return new String[]{"UcJournalSqlDatabaseConnection"};
        }

        /// <summary>
        /// Tests the database from scratch. It clears the cached connection string so the next
        /// query resolves it again, opens a new connection and re-detects the server version. It
        /// then runs a zero-row select on journal and records the result in the configuration's
        /// connection status.
        /// </summary>
        private bool VerifyDbConnection(out string message, out int errorCode)
        {
            SqlConnection myConnection = new SqlConnection();
            _databaseConnectionString = "";
            try
            {
                message = "";
                errorCode = 0;
                string db_ConnectionString = GetDBConnectionString();
                myConnection = new SqlConnection(db_ConnectionString);
                
                // "where 1=0" returns no rows but still fails if the journal table is missing or
                // not readable.
                SqlCommand myCommand = new SqlCommand("select * from journal where 1=0", myConnection);
                OpenDbConnection(myConnection);
                // Version and optimizer are reset so the inspection below runs on this connection
                // rather than reusing an earlier result.
                m_dbVersion = enumDbServerVersion.MSSQL_UNKNOWN;
                m_queryOptimizer = null;
                if (InspectDbServerVersion(myConnection) == enumDbServerVersion.MSSQL_UNSUPPORTED)
                {
                    message = "Es wird erst eine MSSQL Datenbankserver ab Version 2008 unterstützt ";
                    _log.Error("The MSSQL databaseserver version must bei 2008 or newer, your database server is not supported.");
                    // Code 5 marks an unsupported server. This path returns before the status
                    // update at the end, though the finally block still destroys the connection.
                    errorCode = 5; // NOT SUPPORTED Version
                    DestroyDbConnection(myConnection);
                    return false;
                }
                // Executing the probe is the actual check; any error from it is caught below.
                myCommand.ExecuteReader();
                DestroyDbConnection(myConnection);
            }
            catch (SqlException exc)
            {
                _log.ErrorException("VerifyDbConnection a SQL Exception occured:",exc);
                _log.Error("VerifyDbConnection a SQL Exception occured: {0}", exc.Message);
                // Collects all SQL error messages, strips the escaped character and line breaks so
                // the text fits on one line, and takes the error number. A number of 0 is turned
                // into -1 so the result still counts as a failure.
                message = DisplaySqlErrors(exc, out errorCode).Replace("\x23", "").Replace("\n", "").Replace("\r", "");
                if (errorCode == 0)
                {
                    errorCode = -1;
                }
            }
            catch (Exception exc)
            {
                message = exc.Message.Replace("\x23", "").Replace("\n", "").Replace("\r", "");
                errorCode = -1;
                _log.ErrorException("VerifyDbConnection a exception occured: ", exc);
                _log.Error("VerifyDbConnection a exception occured: {0}", exc);
            }
            finally
            {
                DestroyDbConnection(myConnection);
                _log.Trace("The database connection class is destroyed now.");
            }

            // Status 1 for success and 0 for failure is stored in the configuration for other
            // readers.
            ConfigurationManager.SetDBServerConnectionStatus(errorCode == 0 ? 1 : 0);

            return errorCode == 0;
        }

        /// <summary>
        /// Joins every error message, each followed by " ; ". errorCode ends as the number of the
        /// last error, so for numbers 2 then 53 the result is 53. No errors give an empty string
        /// and 0.
        /// </summary>
        private string DisplaySqlErrors(SqlException exception, out int errorCode)
        {
            string errorMessages = "";
            errorCode = 0;
            for (int i = 0; i < exception.Errors.Count; i++)
            {
                errorMessages += exception.Errors[i].Message + " ; ";
                errorCode = exception.Errors[i].Number;
                // A -1 number is mapped to 26 when "error: 26" occurs anywhere in the messages
                // collected so far, not only in the current one.
                if (errorCode == -1 && errorMessages.IndexOf("error: 26") >= 0)
                {
                    errorCode = 26;
                }
            }
            return errorMessages;
        }

        /// <summary>
        /// Reports whether data migration or schema work is still pending. That is the case when
        /// journal rows lack TrackerLastCall or NoStatistic (rows returns their count), when the
        /// trigger is missing or outdated, or when the info table is missing. Errors are logged and
        /// give false.
        /// </summary>
        public bool MigrateOfDatasNecessary(out long rows)
        {
            rows = 0;
            SqlConnection myConnection = null;
            try
            {
                // Check, ob die Felder TrackerLastCall und NoStatistic befüllt sind
                // ist dies nicht der Fall, dann MIGRATION ausführen
                // Migration starten, bessere Historie für Statistikreports ist somit verfügbar.
                string db_ConnectionString = GetDBConnectionString();
                myConnection = new SqlConnection(db_ConnectionString);
                SqlCommand chkCmd = new SqlCommand("SELECT COUNT(*) as counter FROM journal where TrackerLastCall is null or NoStatistic is null", myConnection);

                OpenDbConnection(myConnection);
                SqlDataReader chkreader = chkCmd.ExecuteReader();
                int canMirgate = 0;
                if (chkreader.HasRows)
                {
                    chkreader.Read();
                    // COUNT(*) comes back as int, so the direct cast matches. With no rows read,
                    // rows stays 0.
                    canMirgate = (int)chkreader["counter"];
                    rows = canMirgate;
                }
                DestroyDbConnection(myConnection);
                // Pending rows reset m_migrationProgress to 0 and decide the answer before the
                // schema checks run.
                if (canMirgate > 0)
                {
                    _log.Debug("Migrate of datas is necessery, {0} rows found.", canMirgate);
                    m_migrationProgress = 0;
                    return true;
                }

                // Check, ob Trigger für Migration existiert
                // ist dies nicht der Fall, dann Trigger schreiben
                // Migration eigentlich nocht notwendig...
                // Daten ersetzen PrepareStatistikTable()
                if (!TriggerExists("journalInsert", "JournalInsertTrigger.sql"))
                {
                    // TriggerExists may itself rerun the trigger script when it finds the trigger
                    // outdated, so this check can change the database.
                    return true;
                }

                // Bei bestehenden Systemen hinzufügen von Prepare Tabelle  PrepareStatistikTable()
                // einmalig notwendig, bzw.    Datenbankschema Update Datenbank Schema Upgrade prüfen und durchführen UpgradeDatabaseSchema(out errorMsg, out errorCode);
                // Datenbankschema erweitert, es muss noch die Aufbereitung der alten Daten erfolgen
                // ist dies nicht der Fall wird die Prepare table nicht durchgeführt.
                if (!UserTableExists("journal_analyticsInfo"))
                {
                    // A missing info table still counts as pending work, since the preparation
                    // cannot run without it.
                    return true;
                }
            }
            catch (Exception exc)
            {
                _log.ErrorException("Error occured during the check for data migration: ", exc);
                _log.Error("Error occured during the check for data migration: {0}", exc.Message);
            }
            finally
            {
                DestroyDbConnection(myConnection);
            }

            // Reached when all three checks pass, or after an error.
            return false;
        }


        /// <summary>
        /// Einmalige Ausführung des DDL Scriptes, welches ein Trigger oder Tabelle in der DB erstellt
        /// </summary>
        /// <returns></returns>
        private bool ExecuteDDLScript(String scriptFile)
        {
            // Scripts are looked up in a DBScripts folder under the application base directory.
            String migrateTrigger = System.AppDomain.CurrentDomain.BaseDirectory + "DBScripts\\" + scriptFile;
            _log.Debug("Execute DDL Script: {0}", migrateTrigger);
            if (File.Exists(migrateTrigger))
            {
                // The whole file is sent as one command batch, so the script cannot use
                // client-side batch separators such as GO.
                string sqlCmd = File.ReadAllText(migrateTrigger);
                SqlConnection myConnection = null;
                try
                {
                    string db_ConnectionString = GetDBConnectionString();
                    myConnection = new SqlConnection(db_ConnectionString);
                    SqlCommand myCommand = new SqlCommand(sqlCmd, myConnection);
                    myConnection.Open();
                    // The default command timeout applies to the script.
                    myCommand.ExecuteNonQuery();
                    myConnection.Close();
                    _log.Debug("DDL Script: {0} sucessfuly executed!", migrateTrigger);
                    return true;
                }
                catch (Exception exc)
                {
                    _log.ErrorException("Can´t execute ddl script " + migrateTrigger, exc);
                    // Errors are logged and reported as false, without rethrowing.
                    return false;
                }
                finally
                {
                    DestroyDbConnection(myConnection);
                }
            }
            else
            {
                _log.Error("DDL Script {0} doesnt exists", migrateTrigger);
            }
            return false;

        }



        /// <summary>
        /// Returns true only when the trigger exists and is not older than the timestamp embedded
        /// in the script file. An outdated or unmarked trigger triggers a rerun of
        /// JournalInsertTrigger.sql and a false result. Errors from the connection-string lookup
        /// are thrown before the try and reach the caller.
        /// </summary>
        private bool TriggerExists(string triggerName, string scriptFile)
        {
            SqlConnection myConnection = null;
            string db_ConnectionString = GetDBConnectionString();
            myConnection = new SqlConnection(db_ConnectionString);
            bool retVal = false;
            String migrateTrigger = System.AppDomain.CurrentDomain.BaseDirectory + "DBScripts\\" + scriptFile;
            try
            {
                _log.Debug("Check für database trigger '{0}'", triggerName);
                // Looks the name up among trigger objects (type TR); the name is passed as a
                // parameter.
                SqlCommand myCommand = new SqlCommand("select * from sys.objects  where name=@name and type='TR'", myConnection);
                myCommand.Parameters.AddWithValue("@name", (object)triggerName ?? DBNull.Value);
                myConnection.Open();
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.HasRows)
                {
                    
                    myReader.Read();
                    // retVal is set before the script file is read, so an unreadable file ends in
                    // the catch block with true still set.
                    if (myReader["name"].ToString() == triggerName)
                    {
                        retVal = true;
                        DateTime dtDbTrigger = (DateTime)myReader["create_date"];
                        // Trigger existiert, datum überprüfen
                        // Content auslesen
                        string triggerCmd = File.ReadAllText(migrateTrigger);
                        // The script's timestamp is the text between its first two "@@" markers
                        // and is parsed with en-US rules.
                        int start = triggerCmd.IndexOf("@@");
                        if (start >= 0)
                        {
                            int end = triggerCmd.IndexOf("@@", start+2);
                            if (end > 0)
                            {
                                string strDt = triggerCmd.Substring(start + 2, end-start-2);
                                DateTime dtTrigger = DateTime.Parse(strDt, CultureInfo.CreateSpecificCulture("en-US"));
                                // A trigger created before the script's timestamp is treated as
                                // outdated; the script is rerun and false is returned.
                                if (dtDbTrigger < dtTrigger)
                                {
                                    retVal = false;
                                    ExecuteDDLScript("JournalInsertTrigger.sql");
                                }
                            }
                        }
                        else
                        {
                            // A script without a timestamp marker causes a rerun every time the
                            // trigger is found.
                            ExecuteDDLScript("JournalInsertTrigger.sql");
                            retVal = false;
                        }
                    }
                }
                // The reader is closed before the connection is destroyed in finally.
                myReader.Close();
                if (retVal)
                {
                    _log.Debug("Trigger '{0}' already exists in the database and is up to date", triggerName);
                }
                else
                {
                    _log.Debug("Trigger '{0}' not yet exists in the database or is old.", triggerName);
                }
                
            }
            catch (Exception exc)
            {
                _log.ErrorException("Can´t check database trigger, following error occured: ", exc);
            }
            finally
            {
                DestroyDbConnection(myConnection);
            }
            return retVal;
        }

        /// <summary>
        /// Same lookup as TriggerExists but for user tables (type U). It returns false when the
        /// table is missing or on any error during the query. Errors from the connection-string
        /// lookup happen before the try and reach the caller.
        /// </summary>
        private bool UserTableExists(string tableName)
        {
            SqlConnection myConnection = null;
            string db_ConnectionString = GetDBConnectionString();
            myConnection = new SqlConnection(db_ConnectionString);
            bool retVal = false;

            try
            {
                SqlCommand myCommand = new SqlCommand("select * from sys.objects  where name=@name and type='U'", myConnection);
                myCommand.Parameters.AddWithValue("@name", (object)tableName ?? DBNull.Value);
                myConnection.Open();
                SqlDataReader myReader = myCommand.ExecuteReader();
                if (myReader.HasRows)
                {
                    myReader.Read();
                    // The name is compared exactly with the requested spelling.
                    if (myReader["name"].ToString() == tableName)
                    {
                        retVal = true;
                    }
                    if (retVal)
                    {
                        _log.Debug("Table '{0}' already exists in the database", tableName);
                    }
                    else
                    {
                        _log.Debug("Table '{0}' not yet exists in the database", tableName);
                    }
                }
                myReader.Close();
            }
            catch (Exception exc)
            {
                _log.ErrorException("Can´t check database table, following error occured:  ", exc);
            }
            finally
            {
                DestroyDbConnection(myConnection);
            }
            return retVal;
        }



#pragma warning disable 675

        /// <summary>
        /// Automatisches Update falls ein Datenbankschema update durchgeführt werden soll
        /// Dazu wird die Datenbank Version abgefragt und mit dem Registry / Config Eintag verglichen.
        /// Falls es ein Database Update gibt, muss dies durchgeführt werden (Gateway und Analytics)
        /// Datenbankversion und Datasource Version wird dann gesetzt.
        /// </summary>
        /// <param name="error"></param>
        /// <param name="errorCode"></param>
        /// <returns></returns>
        private bool UpgradeDatabaseSchema(out string error, out int errorCode)
        {
            error = "";
            errorCode = 0;
            try
            {
                if (!VerifyDbConnection(out error, out errorCode))
                {
                    // Any failed verification is reported as -11, replacing the code from
                    // VerifyDbConnection; its message is kept.
                    errorCode = -11; // ERR_INVALID_DB_CONNECTION_PARAMETERS
                    return false;
                }
                _log.Debug("Check for database schema update... ");
                // prüfen ob lokale Version größer
                // Einmalig beim Start der der gateway windows Dienst durchzuführren
                if (!TriggerExists("journalInsert", "JournalInsertTrigger.sql")){
                    // TriggerExists may already have rerun the script for an outdated trigger, so
                    // the script can execute twice in one pass.
                    ExecuteDDLScript("JournalInsertTrigger.sql");
                }
                if (!UserTableExists("journal_analyticsInfo"))
                {
                    ExecuteDDLScript("JournalAnalyticsTableInfo.sql");
                }
                _log.Debug("The extention of the database schema complete... ");
                // The update flag is cleared only after both checks have run.
                ConfigurationManager.ResetUpdateFlag();
                return true;
            }
            catch (SqlException sqlexc)
            {
                _log.ErrorException("Error during UpgradeDatabaseSchema: {0} ", sqlexc);
                error = sqlexc.Message;
                // SqlException.ErrorCode is the HRESULT of the exception, not a SQL error number.
                // Exceptions of other types are not caught here.
                errorCode = sqlexc.ErrorCode;
            }
            return false;

        }

        /// <summary>
        /// Thread entry point started by Initialize; all preparation work runs on this thread.
        /// </summary>
        private void WorkThreadPrepareStatistikTable()
        {
            _log.Debug("Statistik datentabelle wird aufbereitet, Tread ist running...");
            PrepareStatistikTable();
        }
        
        /// <summary>
        /// Adds unanswered inbound calls to journal_analyticsInfo and marks each as Busy 1 or 0. It
        /// runs only when the info table exists, no migration is running, the connection verifies
        /// and no migration is pending. m_prepareStatistikTableComplete is set only when the work
        /// finishes or turns out to be unnecessary.
        /// </summary>
        private void PrepareStatistikTable()
        {
            
            // A missing table or a running migration postpones preparation and records that
            // migration is needed.
            if (!UserTableExists("journal_analyticsInfo") || m_migrationProgressRunning)
            {
                m_databaseMigrationNecessary = true;
                return;
            }

            
            String errorMsg;
            int errorCode;
            // A failed verification returns without setting any flag; the verification has already
            // stored the failed status.
            if (!VerifyDbConnection(out errorMsg, out errorCode))
            {
                return;
            }
            
            long rows = 0;
            // Pending migration takes priority; preparation waits until the journal data has been
            // migrated.
            if (MigrateOfDatasNecessary(out rows))
            {
                m_databaseMigrationNecessary = true;
                return;
            }

            SqlDataReader chkreader = null;
            SqlConnection connection = null;
            try
            {
                string db_ConnectionString = GetDBConnectionString();
                connection = new SqlConnection(db_ConnectionString);
                OpenDbConnection(connection);

                // prüfen, ob die Laufende Aufbereitung bereits geprüft wurde oder gar nicht mehr notwendig ist
                SqlCommand chkCmd = new SqlCommand("select COUNT(*) as count " +
                                                       " FROM journal where " +
                                                       " Outbound = 0 and " +
                                                       " ConnectTime is null and " +
                                                       " ConnectionID is not null and " +
                                                       " TrackerLastCall=1 and " +
                                                       " not exists (select 1 from journal_analyticsInfo where journal.ConnectionID =journal_analyticsInfo.ConnectionID )", connection);
                // Counts the calls that the insert below would add, using exactly the same filter.
                chkreader = chkCmd.ExecuteReader();

                // Falls es nichts zum aufbereiten gibt, dann prüfung ob das Flag auf busy = null ist dann gleich den komplette prozess beenden.
                if (chkreader.HasRows)
                {
                    chkreader.Read();
                    // With nothing to insert, the Busy counts below decide whether any update work
                    // is left.
                    if ((int)chkreader["count"] == 0)
                    {
                        chkreader.Close();
                        chkCmd = new SqlCommand("select COUNT(*) as count" +
                       " FROM journal_analyticsInfo where "+
                           "Busy is null", connection);
                        chkreader = chkCmd.ExecuteReader();
                        if (chkreader.HasRows) {
                            chkreader.Read();
                            if ((int)chkreader["count"] == 0)
                            {
                                chkreader.Close();

                                // loopCnt comes from the third count. Only when it is 0 is the
                                // preparation marked complete and the connection released before
                                // returning.
                                int loopCnt = 0;
                                chkCmd = new SqlCommand("select count(*) from journal_analyticsInfo  where Busy = null", connection);
                                SqlDataReader reader = chkCmd.ExecuteReader();
                                if (reader.HasRows)
                                {
                                    reader.Read();
                                    if (reader[0] != DBNull.Value)
                                    {
                                        loopCnt = (int)reader[0];
                                    }
                                    reader.Close();
                                }

                                if (loopCnt == 0)
                                {
                                    DestroyDbConnection(connection);
                                    m_prepareStatistikTableComplete = true;
                                    _log.Debug("Prepare of statistic database tabelle is not necessary. Is empty or the process of preperation already done.");
                                    return;
                                }
                            }
                        }
                        
                        
                    }
                }
                // Reached when there is something to insert or the Busy checks did not end the
                // run; both statements below then run.
                chkreader.Close();

                // SQL RECORDS in Statistikinfo Tabelle einfügen
                // Start Time und stop time jedoch vorbelegen, keine Endzeit aus der Connect uns Disconnect Logik
                _log.Debug("Alle Datensätze in Statistikdatensatztabelle einfügen, die noch nicht existiert....");
                // The insert has no column list, so the selected values must follow the table's
                // column order. Calls already present are skipped through NOT EXISTS, so repeated
                // runs add only new rows.
                SqlCommand myCommand = new SqlCommand("insert into journal_analyticsInfo " +
                                      "SELECT ConnectionID,"+        //ConnectionID
                                            "TrackerID,"+         //TrackerID
                                            "null,"+              //DurationConnected
                                            "0,"+                 //NoStatistic
                                            "StartTime,"+         //StartTime
                                            "StopTime,"+          //StopTime
                                            "PhoneNumber,"+       //PhoneNumber
                                            "LineUserName,"+      //LineUserName
                                            "null "+              //Busy
                                            "FROM journal where "+
                                            "Outbound = 0 and "+
                                            "ConnectTime is null and "+
                                            "ConnectionID is not null and "+
                                            "TrackerLastCall=1 and " +
                                            "not exists (select 1 from journal_analyticsInfo where journal.ConnectionID=journal_analyticsInfo.ConnectionID) order by StartTime desc", connection);
                // Two minutes are allowed for the insert.
                myCommand.CommandTimeout = 120; // 2 Minuten für ausführung geleg
                myCommand.ExecuteNonQuery();

                // Busy Flag in Richtung 1 setzen 
                _log.Debug("Daten in Statistikinfo Tabelle werden aufbereitet, Busy in a Call wird ermittelt...");
                // Busy 1 marks an unanswered call that arrived while the same line user was in a
                // connected call which started before it and ended after it. Every info row is
                // re-evaluated, not only the new ones.
                myCommand = new SqlCommand("update journal_analyticsInfo set Busy = 1 where exists (SELECT 1 FROM journal where LineUserNAME = journal_analyticsInfo.LineUserName and ConnectTime is not null and " +
                                                                     " (StartTime<journal_analyticsInfo.StartTime and "+
                                                                     "StopTime>journal_analyticsInfo.StopTime)" +
                                                                     ")", connection);
                // A timeout of 0 lets this update run without any time limit.
                myCommand.CommandTimeout = 0; // ohne limittierung
                myCommand.ExecuteNonQuery();


                // dann Busy Flag in Richtung 0 setzen, den rest... 
                _log.Debug("Daten in Statistikinfo Tabelle werden aufbereitet, update Busy =null -> Busy = 0");
                // Every row not marked 1, including nulls, becomes 0. After a full run no Busy
                // value is null, which is what the Busy-null check at the start relies on.
                myCommand = new SqlCommand("update journal_analyticsInfo set Busy = 0 where Busy <> 1 or Busy is null", connection);
                myCommand.CommandTimeout = 120; // 2 Minuten für ausführung geleg
                myCommand.ExecuteNonQuery();

                _log.Debug("Daten in Statistikinfo Tabelle wurden erfolgreich aufbereitet!");
                // Set only after all three statements succeeded; any exception leaves the flag
                // false.
                m_prepareStatistikTableComplete = true;
            }
            catch (SqlException exc)
            {
                _log.ErrorException("Can´t PrepareStatistikTable, following sql database error occured: ", exc);
             }
            catch (Exception exc)
            {
                _log.ErrorException("Can´t PrepareStatistikTable, following sql database error occured: ", exc);
            }
            finally
            {
                // Closes a reader left open by an early exit or an exception before the connection
                // is released.
                if (chkreader != null && !chkreader.IsClosed)
                {
                    chkreader.Close();
                    chkreader = null;
                }
                DestroyDbConnection(connection);
            }
        }
    }
}
