/*
 * Routes analytics commands to statistic modules held in one process-wide list. The constructor
 * fills that static list once, under a lock, with one instance of each statistic class. Execute
 * parses the command's statement to get a cube name, or falls back to the Cube property. It then
 * picks the first listed module whose upper-cased name contains that cube name and whose catalog
 * equals the Catalog property, and runs the command on that module's Create result. If a module
 * was found and the run fails, the command is re-run at Trace log level before the exception is
 * rethrown.
 */
using System;
using System.Data;
using System.Collections.Generic;

using CalteDex;
using Jallavik.Analytics.Statistics.Journal;
using Jallavik.Analytics.Statistics.Core;
using NLog;
using Jallavik.Analytics.Configuration;
using System.Linq;
namespace Jallavik.Analytics.DataService
{


	public class JallavikAnalyticsModuleManager : IJallavikAnalyticsModuleManager
	{
        private static Logger _log = LogManager.GetCurrentClassLogger();


		/// <summary>
		/// A single lock guards both the one-time load and each module lookup in Execute.
		/// </summary>
		private static object thisLock = new object();
        /// <summary>
        /// Shared by every instance and by GetStatisticModules. It stays null until the first
        /// constructor call, and its order decides which module wins in Execute.
        /// </summary>
        private static List<IJallavikAnalyticsModule> _statistics = null;
        #region IJallavikAnalyticsModuleManager Member
		public JallavikAnalyticsModuleManager()
		{
            // Double-checked load: the outer test skips the lock once the list exists, and the
            // inner test stops a thread that waited on the lock from loading a second time.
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

		/// <summary>
		/// Runs only inside the constructor's lock, so no other thread can see the list while it is
		/// being filled.
		/// </summary>
		private void LoadModules()
		{
            _statistics = new List<IJallavikAnalyticsModule>();
            _statistics.Clear();
			//add all your Statistics classes 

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

            _statistics.Add(new ManagementSummaryCallsPerHourAnalytics());
            _statistics.Add(new ManagementSummaryRatios());
            _statistics.Add(new ManagementSummaryTimeCompare());

            _statistics.Add(new ManagementSummaryTimeMissingSuccessCalls());
            _statistics.Add(new ManagementSummaryTimeMissingSuccessCallsInOut());
            _statistics.Add(new ManagementSummaryWaitTimeCallAnalytics());
            _statistics.Add(new ManagementSummaryTimeWaitTime());
            _statistics.Add(new ManagementSummaryCallDurationTime());
            _statistics.Add(new MissingCallReasonStatistic());
            _statistics.Add(new MissingCallReasonInboundStatistic());

            _statistics.Add(new CheckNewDatasAvailable());
            _statistics.Add(new TeamsAndMembers());
            _statistics.Add(new ProjectList());
            _statistics.Add(new ProjectTopList());
            _statistics.Add(new CustomerList());
            _statistics.Add(new CustomerTopList());
            _statistics.Add(new ServiceAuthentificate());
            _statistics.Add(new TeamsMembersCount());


		}

		/// <summary>
		/// Returns the DataSet built by the matched module. It logs and throws when no cube name
		/// can be found or no module matches.
		/// </summary>
		public DataSet Execute(IJallavikAnalyticsUser user, IJallavikAnalyticsProperties properties, IJallavikAnalyticsCommand command, string language)
		{
            IJallavikAnalyticsCommand clonedCommand = null;
			string cubeName = "";
			IJallavikAnalyticsModule module = null;
			try
			{
				// parse the cubename
				var sqlParser = new Parser.SqlParser();
				sqlParser.Parse(command.Statement);
				// Brackets are dropped, so "[Sales]" becomes "Sales".
				cubeName = sqlParser.From.Replace("[", "").Replace("]", "");
				// remove leading catalog name
				int index = cubeName.IndexOf(ConfigurationManager.QueryResultsCatalogName, 0, cubeName.Length, StringComparison.CurrentCultureIgnoreCase);
				if (index >= 0)
					cubeName = cubeName.Substring(index + 4).Trim();
				// If the FROM part gives nothing usable, the Cube property is used instead. If
				// that is empty too, the request is logged with its id and rejected.
				if (string.IsNullOrEmpty(cubeName))
				{
					cubeName = properties.GetPropertyValue("Cube").ToString().Trim();
					if (string.IsNullOrEmpty(cubeName))
					{
                        _log.Error("RequestID:[[{2}]], Can´t find the cubeName for command: {0}, user:{1}", command.Statement, user.UserName, command.Id);
						throw new Exception("No cubename found.");
					}
				}
                _log.Debug("Process command:{0}, catalog: {1}, cube {2}", command, properties.GetPropertyValue("Catalog").ToString(), cubeName);
                // Module names are also upper-cased before the Contains test below, so the cube
                // match ignores case.
                cubeName = cubeName.ToUpper().Trim();
                lock (thisLock)
                {
                    // The name test and the catalog test must both pass, and the catalog
                    // comparison is exact and case-sensitive.
                    var found = _statistics.FirstOrDefault(s => s.Name.ToUpper().Contains(cubeName) && s.Catalog == properties.GetPropertyValue("Catalog").ToString());
                    if (found != null)
                        module = found.Create();
                }
				if (module != null)
				{
                    // set language
                    command.Language = language;
                    _log.Debug("Execute request [[{5}]], statistic '{0}, timeOffset: {1}, language: {2}, for user: {3}', Call execute of analyticsModule: {4}", command.Statement,command.TimeOffset, command.Language, user.UserName, module.Name, command.Id);
                    // The copy is kept for the Trace re-run in the catch block. It is assigned
                    // only after a module is found, so earlier failures are rethrown without a
                    // re-run.
                    clonedCommand = command.Clone();
					return module.Execute(user, command);
				}
                _log.Error("Can´t find statistic Cube:{0},Category:{1} for execution. Command: {2}", cubeName, properties.GetPropertyValue("Catalog").ToString(), command.ToString());
				throw new Exception($"Can´t find Statistic {cubeName}, Categorie: {properties.GetPropertyValue("Catalog").ToString()}");
			}
			catch (Exception ex)
			{
				_log.Error("A error occured during execution of the statistic, command: "+command.ToString()+", error:", ex);
                var logLevel = ConfigurationManager.GetLogLevel();
                // The re-run happens only when tracing is not already on and a module exists. The
                // level is raised to Trace, the copied command is executed again with its result
                // discarded, and the previous level is restored in finally even if the re-run
                // throws. An exception from the re-run propagates in place of the first one.
                if (logLevel != LogLevel.Trace && module != null)
				{
					try
					{
						ConfigurationManager.SetLogLevel(LogLevel.Trace);
						if (clonedCommand != null)
							module.Execute(user, clonedCommand);
					}
					catch
					{
						throw;
					}
					finally
					{
						ConfigurationManager.SetLogLevel(logLevel);
					}
					// throw original exception
					throw;
				}
				throw;
			}
		}

		/// <summary>
		/// Returns a fixed list of two catalog names, built anew on each call.
		/// </summary>
		public static string[] GetCatalogs()
		{
            return new string[] { "CommunicationStatistic", "Unified Communication Statistik" };

		}

        /// <summary>
        /// Returns the shared list itself, not a copy; the first call loads the modules.
        /// </summary>
        public static List<IJallavikAnalyticsModule> GetStatisticModules()
        {
            // Creating a throwaway instance is what starts the locked one-time load.
            if (_statistics == null)
                new JallavikAnalyticsModuleManager();
            return _statistics;
        }

        #endregion
    }
}
