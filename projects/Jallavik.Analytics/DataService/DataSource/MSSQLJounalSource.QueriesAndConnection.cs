/*
 * Builds the SQL WHERE fragments for journal queries, runs those queries against the MSSQL journal
 * database, and checks connectivity and migration state. A request's where text is checked and
 * rewritten by VerifyQueryParameters, which maps parameter names to database fields and appends
 * the fixed filter from GetAdditionalWhereForeAllStatements. AddWhereToSelect then injects that
 * text into each union part of a select, and RetrieveJournalDatas executes it. The connection
 * string is cached in _databaseConnectionString and cleared by the connection checks so that it is
 * rebuilt. Initialize creates the 30-second _timer that the failure paths start and that keeps
 * polling until a connection opens again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using CalteDex;
using MelmeDex.DataSource.SQLDatabase;
using MelmeDex.DataSource.UCServer;
using Jallavik.Analytics.Xmla;
using Jallavik.Analytics.Configuration;
using System.IO;
using MelmeDex;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics.Eventing.Reader;
using Parser;

namespace Jallavik.Analytics.DataService.DataSource
{
    public partial class MSSQLJounalSource : IJallavikAnalyticsDataSource, IAnalyticsDatabaseDatasource
    {
        #region m_where

        /// <summary>
        /// Appends the condition to every part of a union select. The select is split on the
        /// lowercase text "union" only, and each part is parsed with SqlParser. The condition is
        /// ANDed onto an existing WHERE or becomes the WHERE, and the parts are joined again with "
        /// union ". Example: "select a from t union select a from u where x=1" with "y=2" gives a
        /// first part filtered by y=2 and a second filtered by x=1 and y=2.
        /// </summary>
        private string AddWhereToSelect(string sqlSelect, string where)
        {
            string[] selectParts = sqlSelect.Split(new string[] { "union" }, StringSplitOptions.RemoveEmptyEntries);
            sqlSelect = "";
            for (int i = 0; i < selectParts.Length; i++)
            {
                SqlParser parser = new SqlParser();
                parser.Parse(selectParts[i]);
                if (parser.WhereClause.Length > 0)
                {
                    parser.WhereClause = parser.WhereClause + " and " + where;
                }
                else
                {
                    parser.WhereClause = where;
                }

                selectParts[i] = parser.ToText();
                sqlSelect += parser.ToText();
                // The separator goes only between parts, so a single-part select comes back
                // without any union.
                if (i + 1 < selectParts.Length)
                {
                    sqlSelect += " union ";
                }
            }
            return sqlSelect;
        }
        /// <summary>
        /// Cuts every StartTime condition out of a where text. Matching uses a lowercased copy,
        /// while cutting uses the original text so the case of the rest is kept. For each match,
        /// the first quoted literal after it is taken, and spaces and closing parentheses that
        /// follow it are swallowed. Everything from the last " and " before the match up to that
        /// point is then removed. Example: "(StartTime&gt;='a' AND StartTime&lt;='b')" first
        /// becomes "AND StartTime&lt;='b')". Because no space-led " and " precedes the second
        /// match, it then becomes an empty string.
        /// </summary>
        private string RemoveTimeSpanFromWhere(string where)
        {
            // Platzhalter von Tableau berücksichtigen = 2020-10-21 13:13:28.0047884
            string lower = where.ToLower();
            string removed = "";
            // Loops until no starttime is left, so a from/to pair is removed in two passes. A
            // match with no quote after it ends the loop, and the rest of the text is kept as it
            // stands.
            while (lower.IndexOf("starttime") >= 0)
            {
                int startTimeIndex = lower.IndexOf("starttime");
                int firstQuote = lower.IndexOf("'", startTimeIndex);
                if (firstQuote > 0)
                {
                    int closingQuote = lower.IndexOf("'", firstQuote + 1);
                    // Widens the cut over spaces and ')' that follow the literal directly, so the
                    // closing parenthesis of a grouped range does not stay behind.
                    for (int i = closingQuote + 1; i < lower.Length; i++)
                    {
                        if ((lower[i] == ' ') || (lower[i] == ')'))
                        {
                            closingQuote = closingQuote + 1;
                        }
                        else
                        {
                            break;
                        }
                    }

                    int andBeforeRange = 0;
                    string before = "";
                    // Text before the match survives only when a space-delimited " and " precedes
                    // it. A condition at the very start, or one with no such and before it, drops
                    // everything in front of it.
                    if (startTimeIndex > 0)
                    {
                        andBeforeRange = lower.Substring(0, startTimeIndex).LastIndexOf(" and ");
                        if (andBeforeRange > 0)
                        {
                            before = where.Substring(0, andBeforeRange) + " ";
                        }
                    }
                    removed = before + where.Substring(closingQuote + 1);
                    where = removed;
                    lower = where.ToLower();
                }
                else
                {
                    break;
                }
            }
            if (removed.Length > 0)
            {
                return removed;
            }
            return where;
        }

        /// <summary>
        /// Replaces the time range of a where text with the range from startDate to endDate, both
        /// written as MM-dd-yyyy HH:mm:ss in the invariant culture. A text that does not mention
        /// starttime is returned unchanged, and no range is added. Example: "Dir=1 and
        /// StartTime&gt;='a'" first loses its StartTime condition to give "Dir=1 ", and then gets
        /// AND and the new StartTime range appended.
        /// </summary>
        private string CreateCompareWhereClause(string where, DateTime startDate, DateTime endDate)
        {
            if (where.ToLower().IndexOf("starttime") >= 0)
            {
                where = RemoveTimeSpanFromWhere(where);
                if (where.Length > 0)
                {
                    where += " AND ";
                }
                where += (String.Format("(StartTime>='{0}' AND StartTime<='{1}') ",
                    startDate.ToString("MM-dd-yyyy  HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture),
                    endDate.ToString("MM-dd-yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)));
                // When nothing but the range remains, no AND is put in front of it. A remainder
                // that itself began with an uppercase AND has those three characters cut, so the
                // text does not open with a dangling operator.
                if (where.Trim().IndexOf("AND") == 0)
                {
                    where = where.Substring(3);
                }
                where = where.Trim();
            }
            return where;
        }

        /// <summary>
        /// Builds a comma-separated list of SUM(CASE ...) select columns named colName_i, one per
        /// limit. Each column counts the rows whose value of the SQL expression formel falls into
        /// its band. Rows whose DurationConnected is not greater than
        /// countAsMissedConnectionDurationLess add 0 to every column. Each limit except the last
        /// counts values from the previous limit (0 for the first) up to, but not including, its
        /// own limit. The last limit counts values above it. With the default limits 10, 20, 30, 30
        /// the bands are [0,10), [10,20), [20,30) and above 30.
        /// </summary>
        private string CreateScopeLimiterWhereExt(IJallavikAnalyticsCommand command, string formel, string colName, int countAsMissedConnectionDurationLess)
        {
            string selectClause = "";
            int[] scopeLimits = new int[] { 10, 20, 30, 30 };  
            if (command.Parameters.ContainsKey("SCOPE_LIMITER"))
            {
                // A SCOPE_LIMITER parameter replaces the defaults and must hold an int array. An
                // empty array yields an empty select list.
                scopeLimits = (int[])command.Parameters["SCOPE_LIMITER"];
            }
            // Muss immer ein ungrades Element haben (Kundensegment 0 - <value, value - >value)
            string comparisonOperator = "<";
            for (int i = 0; i < scopeLimits.Length; i++)
            {
                if (selectClause.Length > 0)
                {
                    selectClause += " , ";
                }
                // Only the last limit gets the open-ended > band.
                if (i == (scopeLimits.Length - 1))
                {
                    comparisonOperator = ">";
                }
                if (comparisonOperator == "<")
                {
                    int lowerLimit = 0;
                    if (i > 0)
                    {
                        lowerLimit = scopeLimits[i - 1];
                    }
                    selectClause += String.Format("sum(case when DurationConnected>{7} then case WHEN (({3}){1}{0} AND {3}>{5}{4}) THEN 1 ELSE 0 END else 0 end) as {6}_{2} ",
                        scopeLimits[i], comparisonOperator, i, formel, lowerLimit, "=", colName, countAsMissedConnectionDurationLess);
                }
                else
                {
                    selectClause += String.Format("sum(case when DurationConnected>{5} then case WHEN (({3}){1}{0}) THEN 1 ELSE 0 END else 0 end) as {4}_{2} ",
                        scopeLimits[i], comparisonOperator, i, formel, colName, countAsMissedConnectionDurationLess);
                }
            }
            return selectClause;
        }

        /// <summary>
        /// Checks every condition of a where text against the allowed query parameters and rewrites
        /// it for the database. The text is split on " AND " and "(AND" (case-sensitive). Each
        /// piece's operator is "like" in any case, or otherwise its first =, &gt; or &lt;
        /// character. The field before the operator is lowercased, stripped of leading spaces and
        /// parentheses, and matched without brackets to a parameter name. The method returns false
        /// as soon as a field is unknown or its operator is not in the parameter's Operators.
        /// Pieces with no operator are kept unchanged. On success, the filter from
        /// GetAdditionalWhereForeAllStatements is appended.
        /// </summary>
        private bool VerifyQueryParameters(List<QueryParameter> queryParameters, ref string whereStatement)
		{
			char[] csOperators = new char[] { '=', '>', '<' };
			string[] wherecolumWithOperator = whereStatement.Split(new string[] { " AND ", "(AND" }, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < wherecolumWithOperator.Length; i++)
			{
				string wherecolumnOperator = wherecolumWithOperator[i];
				int operatorStart = wherecolumnOperator.IndexOf("like", StringComparison.OrdinalIgnoreCase);
				string currentOperator = "";
				if (operatorStart < 0)
				{
					operatorStart = wherecolumnOperator.IndexOfAny(csOperators, 0);
				}
				else
				{
					currentOperator = "like";
					// The like keyword is cut out of the piece here, so operatorStart then points
					// at the character after it, and the value is read from one character further
					// on. Example: "Name like 'x'" becomes "Name  'x'" and yields the value x.
					wherecolumnOperator =  wherecolumnOperator.Remove(operatorStart, 4);
				}
				if (operatorStart >= 0)
				{
					if (currentOperator == "") 
					{
						// IndexOfAny finds only the first operator character. For >= or <=, the
						// operator checked is therefore > or <, and the = stays at the front of
						// the value.
						currentOperator = wherecolumnOperator[operatorStart].ToString();
					}
					string field = wherecolumnOperator.Substring(0, operatorStart).Trim().ToLower();
					int removeLeading = 0;
					foreach (char c in field.ToCharArray())
					{
						if (!(new char[] { ' ', '(' }).Contains(c))
						{
							break;
						}
						removeLeading++;
					}
					field = field.Substring(removeLeading);
					string value = wherecolumnOperator.Substring(operatorStart + 1, wherecolumnOperator.Length - operatorStart - 1);
					// Quotes are turned into spaces and trimmed off, so 'x' and x give the same
					// value.
					value = value.Replace('\'', ' ').Trim();

					// The name match ignores case, and SingleOrDefault throws when two parameters
					// have the same name in lowercase.
					QueryParameter parameter = queryParameters.SingleOrDefault((QueryParameter qp) => { return qp.Name.ToLower() == field.Replace('[', ' ').Replace(']', ' ').Trim(); });
					if (parameter != null)
					{
						if (!parameter.Operators.Contains(currentOperator))
						{
							return false;
						}
						// The value is written into the shared QueryParameter even if a later
						// piece makes the method return false.
						parameter.Value = value;

						if (currentOperator == "like")
						{
							// Turns the bare quoted value into a contains pattern; for example,
							// Name  'x' becomes Name   like '%x%'.
							wherecolumnOperator = wherecolumnOperator.Replace("'" + value + "'", " like '%" + value + "%'");
							wherecolumWithOperator[i] = wherecolumnOperator;
						}
						if (parameter.Name != parameter.DbField)
						{
							// Maps the public name to its column. The whole piece, value included,
							// is lowercased first, so a like pattern or a literal also loses its
							// case.
							wherecolumWithOperator[i] = wherecolumnOperator.ToLower().Replace(parameter.Name.ToLower(), parameter.DbField);
						}

					}
					else
					{
						return false;
					}
				}
			}
			// Joins the pieces again. Cutting the last four characters removes the trailing "AND "
			// and leaves a single space.
			whereStatement = "";
			foreach (string ws in wherecolumWithOperator)
			{
				whereStatement += ws + " AND ";
			}
			if (whereStatement.LastIndexOf(" AND ") >= 0)
			{
				whereStatement = whereStatement.Substring(0, whereStatement.Length - 4);
			}

			// An empty where text ends up as the common filter alone.
			if (whereStatement.Trim().Length > 0)
			{
				whereStatement += " AND ";
			}
			whereStatement += GetAdditionalWhereForeAllStatements();
			return true;
		}
		#endregion m_where 
		/// <summary>
		/// Returns the parenthesised filter that every verified where gets. Rows marked NoStatistic
		/// are left out, and only the listed CallType values or a null CallType pass. Private calls
		/// are excluded only when IgnorePrivateCalls is set. An m_scope of INTERNAL adds Internal=1
		/// and EXTERNAL adds Internal=0; any other scope adds nothing.
		/// </summary>
		private string GetAdditionalWhereForeAllStatements()
		{
			string where = " ( PrivateCall=0 AND NoStatistic=0 AND (CallType is null or CallType<4 or CallType=5 or CallType=7 or CallType=65535) ";
			if (!Jallavik.Analytics.Configuration.ConfigurationManager.IgnorePrivateCalls())
			{
				where = " ( NoStatistic=0 AND (CallType is null or CallType<4 or CallType=5 or CallType=7 or CallType=65535) ";
			}
			if (m_scope == "INTERNAL")
			{
				where += " AND Internal=1 ";
			}
			else if (m_scope == "EXTERNAL")
			{
				where += " AND Internal=0 ";
			}
			where += ") ";
			return where;
		}

        /// <summary>
        /// Maps the unanswered-call journal option to a TrackerCallFlow condition.
        /// ignoreIfConnectedAnyware changes only the All and First cases, and any unknown option
        /// gets the same condition as Last. Because these are plain SQL comparisons, rows whose
        /// TrackerCallFlow is null match none of them.
        /// </summary>
        protected string GetLastTrackerCallFilter(string unansweredCallJournalOption, bool ignoreIfConnectedAnyware)
        {
			string addWhere;
			switch (unansweredCallJournalOption)
			{
				case "All":
					if (ignoreIfConnectedAnyware)
						addWhere = " (TrackerCallFlow <> 4 AND  TrackerCallFlow <> 5) ";
					else
						addWhere = " (TrackerCallFlow <> -1 ) ";
					break;
				case "First":
					if (ignoreIfConnectedAnyware)
						addWhere = " (TrackerCallFlow = 2 OR TrackerCallFlow = 3) ";
					else
						addWhere = " (TrackerCallFlow = 2 OR TrackerCallFlow = 4 OR TrackerCallFlow = 3) ";
					break;
				case "Last":
					addWhere = " (TrackerCallFlow = 1 OR TrackerCallFlow = 3) ";
					break;
				case "Never":
					addWhere = " (TrackerCallFlow = 3) ";
					break;
				default:
					addWhere = " (TrackerCallFlow = 1 OR TrackerCallFlow = 3) ";
					break;
			}
			return addWhere;
        }
		
		#region DBTools

		/// <summary>
		/// Returns the configured connection string when one is set. Otherwise it builds one from
		/// the database settings supplied by the user group data source, which must implement
		/// IJallavikUCServerConfiguration for the cast to succeed. A configured server instance
		/// overrides the server from those settings. A configured user name switches from
		/// integrated security to a SQL login. The method throws when no settings can be read.
		/// </summary>
		protected static string GetDBConnectionString()
        {
            string connectConfigString;
            if (!string.IsNullOrEmpty(Jallavik.Analytics.Configuration.ConfigurationManager.GetConnectionString()))
            {
                connectConfigString = Jallavik.Analytics.Configuration.ConfigurationManager.GetConnectionString();
            }
            else
            {
                JallavikAnalyticsDatasourceManager man = new JallavikAnalyticsDatasourceManager();
                IJallavikUCServerConfiguration iJallavikUCServerConfiguration = (IJallavikUCServerConfiguration)man.GetUserGroupDataSource();
                AnalyticsDatabaseManagerSettings dbSettings;

                if (iJallavikUCServerConfiguration != null && iJallavikUCServerConfiguration.GetDatabaseSettings(out dbSettings))
                {
                    string user = Jallavik.Analytics.Configuration.ConfigurationManager.GetDbUserName();
                    string authMode = "";
                    string server = dbSettings.sServer;
                    if (!string.IsNullOrEmpty(Jallavik.Analytics.Configuration.ConfigurationManager.GetDBServerInstance()))
                    {
                        server = Jallavik.Analytics.Configuration.ConfigurationManager.GetDBServerInstance();
                    }
                    if (string.IsNullOrEmpty(Jallavik.Analytics.Configuration.ConfigurationManager.GetDbUserName()))
                    {
                        authMode = "Integrated Security=True;";
                    }
                    else
                    {
                        authMode = "Integrated Security=False;User ID=" + Jallavik.Analytics.Configuration.ConfigurationManager.GetDbUserName() + ";Password=" + Jallavik.Analytics.Configuration.ConfigurationManager.GetDBPassword() + ";";
                    }
                    // localhost is normalised to (local), which is then replaced by the resolved
                    // address of the UC server host.
                    server = server.Replace("localhost", "(local)");
                    if (server.IndexOf("(local)") >= 0)
                    {
                        // The address is resolved once and cached in ctiServerIP. A host with
                        // exactly one address uses it whatever its family; otherwise the first
                        // IPv4 address is taken. If none is found, (local) stays in the server
                        // name, and a failing DNS lookup throws out of this method.
                        if (string.IsNullOrEmpty(ctiServerIP))
                        {
                            System.Net.IPHostEntry host;
                            host = System.Net.Dns.GetHostEntry(Jallavik.Analytics.Configuration.ConfigurationManager.GetUCServerHost());
                            if (host.AddressList.Length == 1)
                            {
                                ctiServerIP = host.AddressList[0].ToString();
                            }
                            else
                            {
                                foreach (System.Net.IPAddress ip in host.AddressList)
                                {
                                    if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                                    {
                                        ctiServerIP = ip.ToString();
                                        break;
                                    }
                                }
                            }
                        }
                        if (!string.IsNullOrEmpty(ctiServerIP))
                        {
                            server = server.Replace("(local)", ctiServerIP);
                        }
                    }

                    connectConfigString = String.Format("Data Source={0};Initial Catalog={1};{2}", server, dbSettings.sDatabaseName, authMode);
                    if (!string.IsNullOrEmpty(Jallavik.Analytics.Configuration.ConfigurationManager.GetConnectionString()))
                    {
                        connectConfigString = Jallavik.Analytics.Configuration.ConfigurationManager.GetConnectionString();
                    }
                    if (_log.IsDebugEnabled)
                    {
                        // For debug output, the authentication part is rebuilt with a masked
                        // password instead of being edited inside the real string. Masking happens
                        // only when the string contains password=.
                        string tmpProtocoll = connectConfigString;
                        if (connectConfigString.ToLower().IndexOf("password=") != -1)
						{
							tmpProtocoll = "Integrated Security=False;User ID=" + Jallavik.Analytics.Configuration.ConfigurationManager.GetDbUserName() + ";Password=******************;";
						}
						_log.Debug("The database connectionString is '{0}'", tmpProtocoll);
                    }
                }
                else
                {
                    string errorText = "Can´t get the database configuration from the uc server, possible wrong ucserver account informations or wron host or portname.";
                    _log.Error(errorText);
                    throw new Exception(errorText);
                }
            }
            return connectConfigString;
        }

        private DataSet RetrieveJournalDatas(string select)
        {
            return RetrieveJournalDatas(select, false, "");
        }

        /// <summary>
        /// Runs a select and returns its result set. The connection string is built on first use
        /// and cached, and the configuration Changed handler is registered once, guarded by
        /// _registerConfigmanagerChanges. The connection is opened before Fill so that the SET
        /// statements act on the same session, because SqlDataAdapter.Fill uses an already open
        /// connection and leaves it open. DestroyDbConnection in finally handles the cleanup.
        /// </summary>
        private DataSet RetrieveJournalDatas(string select, bool mustSetFirstDayOfWeek, string language)
        {
			Stopwatch stopWatch = Stopwatch.StartNew();
			SqlConnection myConnection = null;
			try
            {
                 DataSet ds = new DataSet();
                if (string.IsNullOrEmpty(_databaseConnectionString))
                {
                    _databaseConnectionString = GetDBConnectionString();
                    if (!_registerConfigmanagerChanges)
                    {
                        Jallavik.Analytics.Configuration.ConfigurationManager.Changed += new ConfigurationChanged(ConfigurationManager_Changed);
                        _registerConfigmanagerChanges = true;
                    }
                }
                SqlDataAdapter myDataAdapter = new SqlDataAdapter(select, _databaseConnectionString);
                myConnection = myDataAdapter.SelectCommand.Connection;
                myConnection.Open();
                _log.Trace("The connection to the database server was open successfully.");
				// DATEFIRST is set only when DATEFORMAT succeeded. A failure of either is logged,
				// and the select still runs.
				if (SetDBDateFormat(myConnection))
				{
					if (mustSetFirstDayOfWeek)
					{
						DayOfWeek firstDay = DayOfWeek.Sunday;
						try
						{
                            // An invalid language name keeps Sunday as the first day of the week.
                            firstDay = Jallavik.Analytics.Configuration.ConfigurationManager.GetFirstDayOfWeek(new System.Globalization.CultureInfo(language));
                        }
                        catch (Exception ex)
                        {
                            _log.Error("Can´t create cultureinfo for language " + language + " xmla command: ", ex);
                        }
						_log.Trace("Set the First Day of the Week to {0}",firstDay.ToString());
						SetFirstDayOfWeek(myConnection, firstDay);
                    }
				}
				myDataAdapter.Fill(ds);
				return ds;
            }
            catch (SQLException sqlEx)
            {
                // A failure with no connection, or with a closed or broken connection, counts as a
                // lost database. If a connection was known, the status goes to Error and the
                // 30-second check timer starts, and in every such case an XMLAException with code
                // -2 is thrown. A failure on an open connection counts as a query error: the user
                // group data source is reset and the original exception is rethrown.
                if ((myConnection == null) || (myConnection.State == System.Data.ConnectionState.Closed) || (myConnection.State == System.Data.ConnectionState.Broken))
                {
                    if (Jallavik.Analytics.Configuration.ConfigurationManager.HasDatabaseConnection())
                    {
                        Jallavik.Analytics.Configuration.ConfigurationManager.SetDBServerConnectionStatus(State.Error);
                        m_lastSqlExeption = sqlEx;
                        _timer.Start();
                    }
                    throw new XMLAException(-2, sqlEx.Message, sqlEx, "A error occured by the connection to the sql database.");
                }
                else
                {
                    _log.Error("Fehler beim ausführen der Query aufgetreten: ", sqlEx);
                    JallavikAnalyticsDatasourceManager man = new JallavikAnalyticsDatasourceManager();
                    man.GetUserGroupDataSource().Reset();
                    throw;
                }
            }
            catch (Exception e)
            {
                // Same split for any other exception, but with code -1 and without storing the
                // exception in m_lastSqlExeption.
                if ((myConnection == null) || (myConnection.State == System.Data.ConnectionState.Closed) || (myConnection.State == System.Data.ConnectionState.Broken))
                {
                    if (Jallavik.Analytics.Configuration.ConfigurationManager.HasDatabaseConnection())
                    {
                        Jallavik.Analytics.Configuration.ConfigurationManager.SetDBServerConnectionStatus(State.Error);
                        _timer.Start();
                    }
                    throw new XMLAException(-1, e.Message, e, "A error occured by the connection to the sql database.");
                }
                else
                {
                    _log.Error("Fehler beim ausführen der Query aufgetreten: ", e);
                    JallavikAnalyticsDatasourceManager man = new JallavikAnalyticsDatasourceManager();
                    man.GetUserGroupDataSource().Reset();
                    throw;
                }
            }
            finally
            {
                DestroyDbConnection(myConnection);
				
				stopWatch.Stop();
				// The timing is written to the performance counter only when counters are
				// initialised. Anything thrown while recording is swallowed, so it cannot replace
				// the method's result or exception.
				try
				{
					if (MelmeDex.PerformanceCounterBase.IsInitialized == true)
					{
						PerformanceDiagnostics counterDiag = new MelmeDex.PerformanceDiagnostics();
						counterDiag.SetAvgXmlaRequestTime_Database(stopWatch.ElapsedTicks);
						if (Jallavik.Analytics.Configuration.ConfigurationManager.IsPerformanceLoggingActive())
						{
							_log.Info("MS-SQL database time for execution of select '{0}' => {1} ms", select, stopWatch.ElapsedMilliseconds);
						}
					}
				}
				catch { }
			}
		}
		#endregion DBTools

		/// <summary>
		/// Gibt den Datasourcetypen zurück der verwendet wird (physik oder logisch) 
		/// </summary>
		public DataSourceType Type
        {
            get { return DataSourceType.Journal; }
        }

        /// <summary>
        /// Gibt den Datasourcemode zurück (CacheOnly, OnlineOnly, CacheOnline) 
        /// </summary>
        public virtual DataSourceMode Mode
        {
            get { return DataSourceMode.Normal; }
        }

        /// <summary>
        /// Sets this connection's session date format to year-month-day, so date literals in the
        /// following selects are read the same way whatever the server's language setting. On
        /// failure it logs the error and returns false.
        /// </summary>
        private bool SetDBDateFormat(SqlConnection connection)
        {
            try
            {
                SqlCommand myCommand = new SqlCommand("SET DATEFORMAT ymd", connection);
                myCommand.ExecuteNonQuery();
                _log.Trace("Set the date format for this connection to ymd, all selects are now independent from the language configuration of the database engine.");
                return true;
            }
            catch (Exception ex)
            {
                _log.Error("Can´t execute SET DATEFORMAT ymd, following error occured: ", ex);
            }
            return false;
        }

        /// <summary>
        /// Passes the numeric DayOfWeek value, Sunday 0 through Saturday 6, to SET DATEFIRST for
        /// this connection only. A failure is logged and reported as false, which the caller does
        /// not check.
        /// </summary>
        private bool SetFirstDayOfWeek(SqlConnection connection, DayOfWeek firstDay)
        {
            try
            {
                SqlCommand myCommand = new SqlCommand("SET DATEFIRST " + ((int)firstDay).ToString(), connection);
                myCommand.ExecuteNonQuery();
                _log.Debug("Set the first day of the week (datefirst) in the database for the connection to {0}",firstDay);
                return true;
            }
            catch (Exception ex)
            {
                _log.Error("Can´t execute SET DATEFIRST in the database for the connection, following error occured: ", ex);
            }
            return false;
        }

        /// <summary>   
        /// der Name der DS wird in den Configurationsfiles verwendet und muss eindeutig sein
        /// </summary>
        /// <returns>der Name dieser DS</returns>
        public virtual string Name
        {
            // Besides naming the data source, this value forms the file name that
            // ReadUserConfigurationFile looks for.
            get { return "MSSQLJounalSource"; }
        }

        public string Description
        {
            get { return "Diese Datasource greift auf die Journaltabelle der MSSQL UC-Server DB zu"; }
        }

        /// <summary>
        /// Gibt eine Instanz der Datasource zurück, die für jeden Datasourcemanager folgende Eigenschaften haben muss:
        /// * Eine Verbindung zur der Datenquelle zu aufzubauen
        /// * Eine Abfrage an die Datenquelle zustellen
        /// * Fehler während der Kommunikation zur Datenquelle abfangen und eine definierte Fehlermeldung an den Manager  zurückgeben
        /// </summary>
        /// <returns>eine Instanz der datasource</returns>
        public virtual IJallavikAnalyticsDataSource Create()
        {
            MSSQLJounalSource m_ds = null;
            try
            {
                m_ds = new MSSQLJounalSource();
                m_ds.Initialize();
            }
            catch (Exception ex)
            {
                _log.Error("Can´t create datasource MSSQLJounalSource: ", ex);
            }
            return m_ds;
		}

		#region DB Connection 
		/// <summary>
		/// Prepares shared state once: the customer limit, the background statistic table
		/// preparation, the user statistic file, the server version with its matching query
		/// optimizer, and the reconnect timer. The UC server feature list is fetched on every call.
		/// When no database user name is configured (null, not empty), the method returns right
		/// after the customer limit, so none of the later steps run and no timer is created.
		/// </summary>
		public void Initialize()
        {
            if (m_maximalCountOfCustomers == null)
            {
                m_maximalCountOfCustomers = Jallavik.Analytics.Configuration.ConfigurationManager.MaximalCountOfCustomers();
                _log.Debug("Es werden maximal {0} Kunden im Kundendashboard (Anruf/Gesprächsdauer pro Kunde) berücksichtigt", m_maximalCountOfCustomers);
            }

            if (Jallavik.Analytics.Configuration.ConfigurationManager.GetDbUserName() == null) // Nur dann möglich wenn WIndows Authentifizierung verwendet wird (=config.xml)
            {
                return;
            }
            if (!m_prepareStatistikTableComplete)
            {
                // Double-checked under m_prepareStatistikLock, so only one preparation thread is
                // started, and none again once the thread field is set.
                lock (m_prepareStatistikLock)
                {
                    if (!m_prepareStatistikTableComplete)
                    {
                        if (m_migrationThread == null)
                        {
                            m_migrationThread = new Thread(new ThreadStart(WorkThreadPrepareStatistikTable));
                            m_migrationThread.Start();
                        }
                    }
                }
            }
            // A missing configuration file leaves m_dataSourceUserConfig null, so each later call
            // looks for the file again.
            if (m_dataSourceUserConfig == null)
            {
                ReadUserConfigurationFile();
            }
            if (m_dbVersion == enumDbServerVersion.MSSQL_UNKNOWN)
            {
                _log.Debug("Überprüfung der Datenbank Server Version wird durchgeführt");
                // Unsupported or unknown versions only log an error and leave m_queryOptimizer as
                // it was.
                InspectDbServerVersion(null);
                switch (m_dbVersion)
                {
                    case enumDbServerVersion.MSSQL_2012:
                        m_queryOptimizer = new JournalQueryOptimizingServiceMSSQL2012();
                        break;
                    case enumDbServerVersion.MSSQL_2014:
                        m_queryOptimizer = new JournalQueryOptimizingServiceMSSQL2014();
                        break;
                    case enumDbServerVersion.MSSQL_2016:
                        m_queryOptimizer = new JournalQueryOptimizingServiceMSSQL2016();
                        break;
                    case enumDbServerVersion.MSSQL_2017:
                        m_queryOptimizer = new JournalQueryOptimizingServiceMSSQL2017();
                        break;
                    case enumDbServerVersion.MSSQL_2019:
                        m_queryOptimizer = new JournalQueryOptimizingServiceMSSQL2019();
                        break;
					case enumDbServerVersion.MSSQL_2022:
						m_queryOptimizer = new JournalQueryOptimizingServiceMSSQL2022();
						break;
					case enumDbServerVersion.MSSQL_UNSUPPORTED:
                        _log.Error("This MSSQL database version is not supported, please install MSSQL 2012/2014/2016/2017/2019 or 2022");
                        break;

                    default:
                        _log.Error("This MSSQL database version is not supported, please install MSSQL 2012/2014/2016/2017/2019 or 2022");
                        break;

                }
            }
            m_supportedUcServerFeatures = (new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource()).GetSupportedFeatures();

            lock (_createTimer)
            {
                // The timer is created only once, under a lock on _createTimer, and is not started
                // here; the failure paths start it.
                if (_timer == null)
                {
                    _timer = new System.Timers.Timer(30000);
                    _timer.Elapsed += _timer_CheckDbConnection;
                }
            }
        }

        /// <summary>
        /// Polls the database while the connection is marked lost. The timer is stopped first so
        /// ticks do not overlap, and the cached connection string is cleared so the next select
        /// rebuilds it. Only opening a connection is tested. On success the status is set to
        /// Connect and the timer stays stopped; on failure it is restarted for another 30 seconds.
        /// </summary>
        void _timer_CheckDbConnection(object sender, System.Timers.ElapsedEventArgs e)
        {
            SqlConnection myConnection = null;
            _timer.Stop();
            try
            {
                _databaseConnectionString = "";
                myConnection = GetSqlConnect();
                SqlCommand myCommand = new SqlCommand("select * from journal where 1=0", myConnection);
                OpenDbConnection(myConnection);
                Jallavik.Analytics.Configuration.ConfigurationManager.SetDBServerConnectionStatus(State.Connect);
            }
            catch (Exception)
            {
                _timer.Start();
            }
            finally
            {
                DestroyDbConnection(myConnection);
            }
        }

        /// <summary>
        /// Loads user-defined statistic selects from DataSource\SQLDatabase\&lt;Name&gt;.xml under
        /// the application base directory. Each Statistics/Statistic element with a non-empty Name
        /// and Select is stored under its trimmed lowercase name. Hashtable.Add throws on a
        /// repeated name, which leaves the table partly filled.
        /// </summary>
        private void ReadUserConfigurationFile()
        {
            lock (m_readConfigFile)
            {
                string myFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DataSource\\SQLDatabase\\" + Name + ".xml");
                if (System.IO.File.Exists(myFile))
                {
                    m_dataSourceUserConfig = new Hashtable();
                    System.Xml.Linq.XDocument doc = System.Xml.Linq.XDocument.Load(myFile);
                    List<System.Xml.Linq.XElement> statistics = doc.Descendants("Statistics").Elements("Statistic").ToList();
                    foreach (var str in statistics)
                    {
                        if ((str.Element("Name")!=null) &&( str.Element("Select")!=null) && !string.IsNullOrEmpty(str.Element("Name").Value) && !string.IsNullOrEmpty(str.Element("Select").Value))
                        {
                            string myKey = str.Element("Name").Value.Trim().ToLower();
                            string mySelect = str.Element("Select").Value;
                            m_dataSourceUserConfig.Add(myKey, new StatisticConfig(myKey, mySelect));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enthält/fordert die Diagnose Information die für diese Datasource bzw. für den User wichtig sind ( z.B. Auth-Mode => erforderlicher Username, Hostname ...)
        /// </summary>
        /// <returns>String-Array mit Schlüsseln. Sind diese im Logging Diagnostic-Context verfügbar, werden die Werte ins Log geschreiben</returns>
        public string[] GetDiagnosticContextValues()
        {
            // Names the logging context key whose value this data source wants written to the log.
            return new string[] { "UcJournalSqlDatabaseConnection" };
        }

		/// <summary>
		/// Each call builds the connection string anew instead of using the cached
		/// _databaseConnectionString, so configuration changes are picked up.
		/// </summary>
		private SqlConnection GetSqlConnect()
		{
			return new SqlConnection(GetDBConnectionString());
		}

		/// <summary>
		/// Tests the database connection and reports a message and an error code, where 0 means
		/// success. The cached connection string, version and query optimizer are cleared, and the
		/// version is inspected again on the open connection; this method does not choose a new
		/// optimizer. An unsupported version returns false with code 5 before the status and timer
		/// are updated. SQL errors take the code from DisplaySqlErrors, with 0 turned into -1, and
		/// any other error gives -1. Messages lose '#' and line breaks.
		/// </summary>
		private bool VerifyDbConnection(out string message, out int errorCode)
        {
            SqlConnection myConnection = new SqlConnection();
            try
            {
                _databaseConnectionString = "";
                message = "";
                errorCode = 0;
                myConnection = GetSqlConnect();
                SqlCommand myCommand = new SqlCommand("select * from journal where 1=0", myConnection);
                OpenDbConnection(myConnection);
                m_dbVersion = enumDbServerVersion.MSSQL_UNKNOWN;
                m_queryOptimizer = null;
                if (InspectDbServerVersion(myConnection) == enumDbServerVersion.MSSQL_UNSUPPORTED)
                {
                    message = "Es wird erst eine MSSQL Datenbankserver ab Version 2008 unterstützt ";
                    _log.Error("The MSSQL database server version must bei 2008 or newer, your database server is not supported.");
                    errorCode = 5;
                    DestroyDbConnection(myConnection);
                    return false;
                }
                SqlDataReader myReader = myCommand.ExecuteReader();
                DestroyDbConnection(myConnection);
            }
            catch (SqlException eSql)
            {
                _log.Error("VerifyDbConnection a SQL Exception occured: ", eSql);
                message = DisplaySqlErrors(eSql, out errorCode).Replace("#", "").Replace("\n", "").Replace("\r", ""); ;
                if (errorCode == 0)
                {
                    errorCode = -1;
                }
            }
            catch (Exception eSql)
            {
                message = eSql.Message.Replace("#", "").Replace("\n", "").Replace("\r", ""); ;
                errorCode = -1;
                _log.Error("VerifyDbConnection a exception occured: ", eSql);

            }
            finally
            {
                DestroyDbConnection(myConnection);
                _log.Trace("The database connection class is destroyed now.");
            }
            // Reached only after the probe ran or an exception was handled. The status follows the
            // code, and the reconnect timer runs while the code is non-zero and stops once it is
            // 0.
            Jallavik.Analytics.Configuration.ConfigurationManager.SetDBServerConnectionStatus(errorCode == 0 ? State.Connect : State.Error);
            if (_timer != null)
            {
                if (errorCode != 0)
                {
                    _timer.Start();
                }
                else
                {
                    _timer.Stop();
                }
            }
            return errorCode == 0;
        }

        /// <summary>
        /// Joins the messages of all errors with " ; " and returns the number of the last error. A
        /// -1 becomes 26 when the collected text contains "error: 26", so the caller can tell that
        /// case apart.
        /// </summary>
        private string DisplaySqlErrors(SqlException exception, out int errorCode)
        {
            string message = "";

            errorCode = 0;
            for (int i = 0; i < exception.Errors.Count; i++)
            {
                message += exception.Errors[i].Message + " ; ";
                errorCode = exception.Errors[i].Number;
                if (errorCode == -1 && message.IndexOf("error: 26") >= 0)
                {
                    errorCode = 26;
                }
            }
            return message;
        }

		#endregion DBConnection

		#region DataMigration

		/// <summary>
		/// Reports whether journal rows still lack a TrackerCallFlow, but only when the UC server
		/// lists the UCSERVER_GroupCalculationRules feature; otherwise it returns false. There is
		/// no catch here, so database errors reach the caller.
		/// </summary>
		private bool MigrateOfTrackerCallFlowNecessary()
        {
            if (new JallavikAnalyticsDatasourceManager().GetUserGroupDataSource().GetSupportedFeatures().Contains("UCSERVER_GroupCalculationRules"))
            {
                SqlConnection myConnection = GetSqlConnect();
                SqlCommand myCommand = new SqlCommand("SELECT COUNT(*) FROM journal where TrackerCallFlow is null", myConnection);
                try
                {
                    OpenDbConnection(myConnection);
                    SqlDataReader myReader = myCommand.ExecuteReader();
                    if (myReader.HasRows)
                    {
                        myReader.Read();
                        // COUNT(*) returns an SQL int, so the cast to int matches the column type.
                        if ((int)myReader[0] > 0)
                        {
                            return true;
                        }
                        return false;
                    }
                    return false;
                }
                finally
                {
                    DestroyDbConnection(myConnection);
                }
            }
            return false;
        }

        /// <summary>
        /// Decides whether a data migration must run and returns in rows the number of journal rows
        /// still missing TrackerLastCall or NoStatistic. The remaining checks run left to right and
        /// stop at the first one that says yes: TrackerCallFlow gaps, the journalInsert trigger,
        /// the journal_analyticsInfo table and the trigger index. The result is kept in
        /// _migrationnecessary. Any exception is logged and yields false, leaving
        /// _migrationnecessary unchanged and rows as far as it was set.
        /// </summary>
        public bool MigrateOfDatasNecessary(out long rows)
        {
            rows = 0;
            SqlConnection myConnection = null;
            try
            {
                myConnection = GetSqlConnect();
                SqlCommand myCommand = new SqlCommand("SELECT COUNT(*) as counter FROM journal where TrackerLastCall is null or NoStatistic is null", myConnection);
                OpenDbConnection(myConnection);
                SqlDataReader myReader = myCommand.ExecuteReader();
                int count = 0;
                if (myReader.HasRows)
                {
                    myReader.Read();
                    count = (int)myReader["counter"];
                    rows = count;
                }
                // The count connection is released before the further checks, which open their own
                // connections.
                DestroyDbConnection(myConnection);

                if (count > 0) 
                {
					_log.Debug("Migrate of datas is necessery, {0} rows found.",count);
                    m_migrationProgress = 0;
                }
                _migrationnecessary = (count > 0) ||
                    MigrateOfTrackerCallFlowNecessary() ||
                    !TriggerExists("journalInsert", @"JournalInsertTrigger.sql") ||
                    !UserTableExists("journal_analyticsInfo") ||
                    !IndexExists("IX_Analytics_JournalIndexForTrigger", "JournalIndexForTrigger.sql"); 
                return _migrationnecessary;
            }
            catch (Exception ex)
            {
                _log.Error("Error occured during the check for data migration: ", ex);

            }
            finally
            {
                DestroyDbConnection(myConnection);
            }
            return false;
        }

		/// <summary>
		/// Runs a script from the DBScripts folder under the application base directory as a single
		/// command. The file must therefore be one batch, without client-side separators such as
		/// GO. Returns true on success; a missing file or any error is logged and gives false.
		/// </summary>
		private bool ExecuteDDLScript(string scriptFile)
		{
			string scriptFileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"DBScripts\" + scriptFile);
			_log.Debug("Execute DDL Script: {0}", scriptFileName);
			if (System.IO.File.Exists(scriptFileName))
			{
				string sqlScript = System.IO.File.ReadAllText(scriptFileName);
				SqlConnection myConnection = null;
				try
				{
					myConnection = GetSqlConnect();
					SqlCommand myCommand = new SqlCommand(sqlScript, myConnection);
					myConnection.Open();
					myCommand.ExecuteNonQuery();
					myConnection.Close();
					_log.Debug ("DDL Script: {0} sucessfully executed!", scriptFileName);
					return true;
				}
				catch (Exception e)
				{
					_log.Error("Can´t execute ddl script " + scriptFileName, e);
					return false;
				}
				finally
				{
					DestroyDbConnection(myConnection);
				}
			}
			_log.Error ("DDL Script {0} does not exists", scriptFileName);	
			return false;
		}

		/// <summary>
		/// Compares a procedure's stored text with the script file. Returns true when they are
		/// equal, and false when they differ or the procedure is missing. The text is gathered from
		/// all of the procedure's sys.syscomments rows and compared exactly, so differences in
		/// whitespace or line endings count. m_checkDatabaseTrigger is shared with
		/// IsTriggerUpdateAvailable and is cleared after the first check of either, so later calls
		/// return true without querying. Read or database errors also give true, and scriptFile is
		/// used as the full path.
		/// </summary>
		private bool IsStoredProcedureUpdateAvailable(string procedureName, string scriptFile)
		{
			SqlConnection myConnection = null;
			if (!m_checkDatabaseTrigger)
			{
				return true;
			}
			try
			{
				string sqlScript = System.IO.File.ReadAllText(scriptFile);
				string checkScript = "SELECT c.[text] FROM sys.objects AS o INNER JOIN sys.syscomments AS c ON o.object_id = c.id WHERE o.[type] = 'P' and o.[name]=@name";
				myConnection = GetSqlConnect();
				SqlCommand myCommand = new SqlCommand(checkScript, myConnection);
				myCommand.Parameters.AddWithValue("@name", procedureName);
				myConnection.Open();
				SqlDataReader myReader = myCommand.ExecuteReader();
				string currentScript = "";
				while (myReader.Read())
				{
					if (myReader[0] != System.Convert.DBNull)
					{
						currentScript += myReader[0].ToString();
					}
				}
				myReader.Close();
				if (currentScript == sqlScript)
				{
					_log.Debug("The stored procedure {0} in the database is actual.", procedureName);
					return true;
				}
				else
				{
					_log.Debug("The procedure {0} in the database is old, a newer version is available.", procedureName);
				}
				return false;
			}
			catch (Exception e)
			{
				_log.Error("Can´t check the procedure in the current database, the following error occured:", e);
			}
			finally
			{
				m_checkDatabaseTrigger = false;
				if (myConnection != null)
				{
					myConnection.Close();
				}
			}
			return true;
		}

		/// <summary>
		/// Same check for a trigger, except that only the first sys.syscomments row is compared. A
		/// missing trigger or a null text gives false.
		/// </summary>
		private bool IsTriggerUpdateAvailable(string triggerName, string scriptFile)
		{
			SqlConnection myConnection = null;
			if (!m_checkDatabaseTrigger)
			{
				return true;
			}
			try
			{
				string sqlScript = System.IO.File.ReadAllText(scriptFile);
				string checkScript = "SELECT c.[text] FROM sys.objects AS o INNER JOIN sys.syscomments AS c ON o.object_id = c.id WHERE o.[type] = 'TR' and o.[name]=@name";
				myConnection = GetSqlConnect();
				SqlCommand myCommand = new SqlCommand(checkScript, myConnection);
				myCommand.Parameters.AddWithValue("@name", triggerName);
				myConnection.Open();
				SqlDataReader myReader = myCommand.ExecuteReader();
				if (myReader.HasRows && myReader.Read() && (myReader[0] != System.Convert.DBNull))
				{
					string currentScript = myReader[0].ToString();
					myReader.Close();
					if (currentScript == sqlScript)     // Datenbank Trigger ist aktuell
					{
						_log.Debug("The trigger {0} in the database is actual.", triggerName);
						return true;		// Trigger muss nicht aktualisiert werden
					}
					else
					{
						_log.Debug("The trigger {0} in the database is old, a newer version is available.", triggerName);
					}
				}
				myReader.Close();
				return false;
				
			}
			catch (Exception e)
			{
				_log.Error("Can´t check the trigger in the current Database, the following error occured:", e);
			}
			finally
			{
				m_checkDatabaseTrigger = false;
				if (myConnection != null)
				{
					myConnection.Close();
				}
			}
			return true;
		}	
	}
    #endregion DataMigration;
}
