/*
 * Maps an analytics command to one of a fixed set of statistic modules and runs it. The first
 * constructor call builds the module list once per process, under a lock, and all instances then
 * share it. Execute parses the command statement to find the cube name, falling back to the Cube
 * property. It then picks the first module whose name contains that cube and whose catalog equals
 * the Catalog property, creates a fresh instance from it and executes it. If execution fails, the
 * same command is replayed at Trace log level for diagnostics before the exception is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using NLog;
using Jallavik.Analytics.Statistics.Journal;
using MelmeDex.SDK;
using Parser;
using Jallavik.Analytics.Configuration;
using Jallavik.Analytics.Statistics.Core;

namespace Jallavik.Analytics.DataService
{
    /// <summary>
    /// XML for Analysis - Commandexecution for Statistics
    /// </summary>
    public class JallavikAnalyticsModuleManager : IJallavikAnalyticsModuleManager
    {
        #region Fields
        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Guards both the one-time creation of the shared module list and each lookup in it.
        /// </summary>
        private static object thisLock = new Object();

        // Verwendet für das Lesen der Statistiks
        private static List<IJallavikAnalyticsModule> _statistics=null;
        #endregion

        #region Construction
        /// <summary>
        /// Constructor
        /// </summary>
        public JallavikAnalyticsModuleManager()
        {
            // Double-checked: the outer test skips the lock once the list exists. The inner test
            // stops a thread that waited on the lock from loading the list a second time.
            if (_statistics == null)
            {
                lock (thisLock)
                {
                    if (_statistics == null)
                    {
                        LoadModules();
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// Load all known modules
        /// </summary>
        private void LoadModules()
        {
            //Add current statistics where need this statistics later
            _statistics = new List<IJallavikAnalyticsModule>();

            // The order of the adds below matters. Execute takes the first module whose name
            // contains the requested cube name, so an earlier entry wins over a later one that
            // also matches.
            _statistics.Clear();


            //######################Journal Journal (History) Statistiken
            //Agent
            _statistics.Add(new AgentCountCallAnalytics());
            _statistics.Add(new AgentServiceLevelStatistics());
            _statistics.Add(new AgentDurationCallAnalytics());
            _statistics.Add(new AgentIncomingCallAnalyticsServiceLevel());
            _statistics.Add(new AgentOutgoingCallAnalyticsServiceLevel());
            _statistics.Add(new AgentTopCaller());
            _statistics.Add(new AgentTopCallerDuration());
            _statistics.Add(new AgentTopCallerCompare());
            _statistics.Add(new AgentTopCallerDurationCompare());
            _statistics.Add(new AgentAnalyticsesRatios());
            _statistics.Add(new AgentWaitTimeCallAnalytics());

            //Project
            _statistics.Add(new ProjectCountCallAnalytics());
            _statistics.Add(new ProjectDurationCallAnalytics());
            _statistics.Add(new ProjectIncomingCallAnalyticsServiceLevel());
            _statistics.Add(new ProjectOutgoingCallAnalyticsServiceLevel());
            _statistics.Add(new ProjectTopCalls());
            _statistics.Add(new ProjectTopCallsDuration());
            _statistics.Add(new ProjectTopCallerCompare());
            _statistics.Add(new ProjectTopCallerDurationCompare());
            _statistics.Add(new ProjectAnalyticsesRatios());
            _statistics.Add(new ProjectCallsPerHourAnalytics());
            _statistics.Add(new ProjectWaitTimeCallAnalytics());

            //Company
            _statistics.Add(new CompanyCountCallAnalytics());
            _statistics.Add(new CompanyDurationCallAnalytics());
            _statistics.Add(new CompanyIncomingCallAnalyticsServiceLevel());
            _statistics.Add(new CompanyOutgoingCallAnalyticsServiceLevel());
            _statistics.Add(new CompanyTopCalls());
            _statistics.Add(new CompanyTopCallsDuration());
            _statistics.Add(new CompanyTopCallerDurationCompare());
            _statistics.Add(new CompanyTopCallerCompare());
            _statistics.Add(new CompanyAnalyticsesRatios());
            _statistics.Add(new CompanyCallsPerHourAnalytics());
            _statistics.Add(new CompanyWaitTimeCallAnalytics());


            //Management Summary
            _statistics.Add(new ManagementSummaryCallsPerHourAnalytics());
            _statistics.Add(new ManagementSummaryRatios());
            _statistics.Add(new ManagementSummaryTimeCompare());
            _statistics.Add(new ManagementSummaryTimeMissingSuccessCalls()); 
            _statistics.Add(new ManagementSummaryWaitTimeCallAnalytics());

            _statistics.Add(new MissingCallReasonStatistic());
            _statistics.Add(new MissingCallReasonInboundStatistic());

            //####################### Configuration Statistiken

            //Datenstatistik operation
            _statistics.Add(new CheckNewDatasAvailable());
            _statistics.Add(new TeamsAndMembers());
            _statistics.Add(new ProjectList());
            _statistics.Add(new ProjectTopList());
            _statistics.Add(new CustomerList());
            _statistics.Add(new CustomerTopList());
            _statistics.Add(new TeamsMembersCount());
        }


        /// <summary>
        /// Execute the command and return the result
        /// </summary>
        /// <param name="user"></param>
        /// <param name="properties"></param>
        /// <param name="command"></param>
        /// <param name="language"></param>
        /// <returns></returns>
        public DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsProperties properties, IJallavikAnalyticsCommand command, string language)
        {
            List<IJallavikAnalyticsModule> tmpList;
            // Copy of the command taken just before execution. It stays null if the failure
            // happens earlier, which rules out the Trace replay in the catch block.
            IJallavikAnalyticsCommand standardCommand = null;
            IJallavikAnalyticsModule module;
                string cubeName = "";
                // Declared outside the try so the catch block can reuse the module that was found.
                module = null;

            try
            {

                //Hole den Nemen der Cube
                Parser.SqlParser p = new Parser.SqlParser();
                // The cube name is taken from the FROM part of the parsed statement.
                p.Parse(command.Statement);

                // Brackets are stripped, so a quoted name such as [Agents] becomes Agents.
                cubeName = p.From.Replace("[", "").Replace("]", "");

                int pos = cubeName.IndexOf("", 0, cubeName.Length, StringComparison.CurrentCultureIgnoreCase);
                if(pos >= 0)
                    cubeName = cubeName.Substring(pos + 4).Trim();

                if (string.IsNullOrEmpty(cubeName)) //If the commandtype xmlnamespace is used so test the query restriction catalog property
                {
                    // Falls back to the Cube property. If that is also empty, the exception goes
                    // to the catch block below, which rethrows it without a replay because no
                    // module was found yet.
                    cubeName = (properties.GetPropertyValue("Cube")).ToString().Trim();
                    if (string.IsNullOrEmpty(cubeName))
                    {
                        _log.Error("RequestID:[[{2}]], Can´t find the cubeName for command: {0}, user:{1}", command.Statement, user.UserName, command.Id);
                        throw new Exception("No cubename found.");
                    }
                }

                _log.Debug("Process command:{0}, catalog: {1}, cube {2}", command, (properties.GetPropertyValue("Catalog")).ToString(), cubeName);

                // Upper-cased because the lookup compares it with the upper-cased module names.
                cubeName = cubeName.ToUpper().Trim();

                lock (thisLock)
                {
                    // The match is a substring test on the name plus an exact, case-sensitive
                    // comparison of the catalog. For cube AGENT, any module whose upper-cased name
                    // contains AGENT and whose catalog matches qualifies, and the earliest one in
                    // the list is used.
                    tmpList = _statistics;
                    //Finde Module mit passender Cube und Catalog and erzeuge ein Instanz für die Auswertung
                    IJallavikAnalyticsModule module1 = tmpList.FirstOrDefault(s => s.Name.ToUpper().Contains(cubeName) && s.Catalog == (properties.GetPropertyValue("Catalog")).ToString());

                    // Create() gives a separate instance for this request, so the shared list
                    // entry is not the object that is executed.
                    if (module1 != null)
                        module = module1.Create();
                }
            
                if (module != null)
                {
                    // The request language reaches the module through the command object.
                    command.Language = language;

                    _log.Debug("Execute request [[{5}]], statistic '{0}, timeOffset: {1}, language: {2}, for user: {3}', Call execute of analyticsModule: {4}",
                        command.Statement, command.TimeOffset, command.Language, user.UserName, module.Name, command.Id);

                    // Cloned after the language is set, so a replay uses the same statement, time
                    // offset and language.
                    standardCommand = command.Clone();
                    //Führe aus und gebe zurück
                    return module.Execute(user, command);
                }  
                // Reached only when no module matches both cube and catalog. The exception is
                // caught below and rethrown without a replay, because module is null.
                _log.Error("Can´t find statistic Cube:{0},Category:{1} for execution. Command: {2}", cubeName, (properties.GetPropertyValue("Catalog")).ToString(), (command).ToString());
                throw (new Exception(String.Format("Can´t find Statistic {0}, Categorie: {1}", cubeName, (properties.GetPropertyValue("Catalog")).ToString())));
            }
            catch (Exception ex)
            {
                _log.ErrorException("A error occured during execution of the statistic, command: " + (command).ToString() + ", error:",  ex);
                _log.Error("A error occured during execution of the statistic, command: "+", error: {0}" + (command).ToString(),  ex.Message); 

                // The log level in force before the failure; it is restored after the replay.
                LogLevel oldLogLvl = ConfigurationManager.GetLogLevel();
                //Wenn es ein Fehler mit der Query gibt, dann versuchen die Anfrage nochmal zu bearbeiten aber mit erweitertem Loglevel und Statementinformationen
                if (oldLogLvl != LogLevel.Trace && module != null)
                {
                    try
                    {
                        // The replay runs at Trace level so the module logs statement details. Its
                        // result is discarded, and any exception it throws propagates once the
                        // level is restored.
                        ConfigurationManager.SetLogLevel( LogLevel.Trace);
                        if (standardCommand != null)
                            module.Execute(user, standardCommand);
                    }
                    finally
                    {
                        ConfigurationManager.SetLogLevel( oldLogLvl);
                    }
                    // Rethrows the original exception with its stack trace intact.
                    throw;
                }
                else
                    throw;
            }

        }



        /// <summary>
        /// Liefert eine Liste der möglichen Cube´s mit dem zugehörigen Catalog
        /// </summary>
        /// <returns></returns>
        public static string[] GetCatalogs()
        {
            // Fixed pair of catalog names. Execute compares the Catalog property with each
            // module's catalog, not with this array.
            return new string[] {"Gesprächsdatenanalyse", "Unified Communication Statistik" };
        }

        /// <summary>
        /// Liefert eine Liste mit den vorhandenen Statistiken
        /// </summary>
        /// <returns></returns>
        public static List<IJallavikAnalyticsModule> GetStatisticModules() {return _statistics;}
    }
}
