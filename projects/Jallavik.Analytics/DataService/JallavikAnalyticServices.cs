/*
 * Tracks which license mode the analytics service runs in and periodically removes old log files,
 * each job on its own self-rescheduling static timer. The Start methods create a timer under a
 * lock, run its handler once at once and then start it. Every handler stops its timer, does its
 * work and starts it again, because AutoReset is false and a run never overlaps the next. The
 * license mode and the trial and test flags it pushes into JallavikAnalyticsDatasourceManager are
 * static and shared by all instances. Instances only hand out module, user management and data
 * source objects.
 */
using System;
using System.IO;
using System.Security;


using MelmeDex;
using CalteDex;
using MelmeDex.Security;
using Jallavik.Analytics.Structures.XMLA;
using Jallavik.Analytics.Configuration;
using Jallavik.Analytics.DataService.DataSource;
using NLog;
using System.Timers;

namespace Jallavik.Analytics.DataService
{
    public class JallavikAnalyticServices : IMelmeDex
    {
        /// <summary>
        /// Timer for the log cleaning; it is volatile because the Elapsed handler on a pool thread
        /// reads it while Start and Stop replace it.
        /// </summary>
        private static volatile Timer _logFileCleanerTimer = null;
        private static object _createTimer = new object();

        /// <summary>
        /// Timer for the license check; StartLicenseCheck creates it under _createLicenseTimer, and
        /// StopLicenseCheck clears it.
        /// </summary>
        private static Timer _licenseChecker = null;
        private static object _createLicenseTimer = new object();


        private static NLog.Logger _log = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Last mode found by the license check; it stays TRIAL until a check finds otherwise.
        /// </summary>
        private static enumJallavikAnalyticServicesMode _jallavikAnalyticServicesMode = enumJallavikAnalyticServicesMode.TRIAL;
        /// <summary>
        /// Per-instance data source manager, created lazily by GetStatisticDataSource.
        /// </summary>
        private IJallavikAnalyticsDatasourceManager _jallavikAnalyticsDatasourceManager;


        /// <summary>
        /// Runs the license check synchronously before returning, so each call refreshes the mode
        /// and the manager flags rather than waiting for the next tick.
        /// </summary>
        public static enumJallavikAnalyticServicesMode GetMode()
        {

            JallavikAnalyticServices_Elapsed(_licenseChecker, null);

            //Configuration mode Trial or  Core 
            return _jallavikAnalyticServicesMode;

        }

        public static void StopLicenseCheck()
        {
            if (_licenseChecker != null)
            {
                _licenseChecker.Stop();
                // Unhooks the handler before disposing, so a later StartLicenseCheck attaches its
                // handler to a fresh timer only.
                _licenseChecker.Elapsed -= new ElapsedEventHandler(JallavikAnalyticServices_Elapsed);
                _licenseChecker.Dispose();
                _licenseChecker = null;
            }
        }


        public static void StopLogFileCleaner()
        {
            if (_logFileCleanerTimer != null)
            {
                _logFileCleanerTimer.Stop();
                _logFileCleanerTimer.Elapsed -= new ElapsedEventHandler(LogFileCleanerTimer_Elapsed);
                _logFileCleanerTimer.Dispose();
                _logFileCleanerTimer = null;
            }
        }


        /// <summary>
        /// The lock and the null check make repeated calls create at most one cleaning timer.
        /// </summary>
        public static void StartLogFileCleaner()
        {
            try
            {
                lock (_createTimer)
                {
                    if (_logFileCleanerTimer == null)
                    {
                        _logFileCleanerTimer = new System.Timers.Timer();

                        // 24 Minuten
                        _logFileCleanerTimer.Interval = 120 * 12 * 1000;
                        // Set to 1,440,000 ms; one-shot, because the handler restarts the timer
                        // itself after each cleaning.
                        _logFileCleanerTimer.AutoReset = false;
                        _logFileCleanerTimer.Elapsed += new System.Timers.ElapsedEventHandler(LogFileCleanerTimer_Elapsed);
                        // Cleans once right away, so old files go at startup and not only after
                        // the first interval.
                        LogFileCleanerTimer_Elapsed(_logFileCleanerTimer, null);

                        // run timer....
                        _logFileCleanerTimer.Start();
                        _log.Debug("The timer for the logfile cleaning is running now....");
                    }
                }
            }
            catch (Exception err)
            {
                _log.Error("Can´t start the timer for the logfile cleaning.", err);
            }
        }

        private static void LogFileCleanerTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Number of days to keep log files; zero or less turns deletion off, although the
                // directory is still listed.
                int EntsorgeLogFilesAfterDays = ConfigurationManager.GetLogCleaning();

                _logFileCleanerTimer.Stop();

                // Only files whose names start with EAnalytics in the configured log folder are
                // looked at.
                string[] fileList = Directory.GetFiles(ConfigurationManager.GetLogPath(), "EAnalytics*.*");
                foreach (string fileName in fileList)
                {
                    if (EntsorgeLogFilesAfterDays > 0)
                    {
                        // For example, with 7 days any matching file last written more than 7 days
                        // before now is deleted.
                        DateTime oldestFiles = System.DateTime.Now.AddDays(EntsorgeLogFilesAfterDays * -1);
                        if (File.GetLastWriteTime(fileName) < oldestFiles)
                        {
                            File.Delete(fileName);
                        }
                    }
                }


            }
            catch (Exception err)
            {
                _log.Error("A Error occured during cleaningup old logFiles: ", err);
            }

            _log.Debug("The timer for log file cleaning started.");
            // Restarts even after an error, so a failed cleaning is retried on the next interval.
            _logFileCleanerTimer.Start();
        }

        public static void StartLicenseCheck()
        {
            try
            {
                lock (_createLicenseTimer)
                {
                    if (_licenseChecker == null)
                    {
                        // Created under the lock so concurrent callers cannot make two checking
                        // timers.
                        _licenseChecker = new System.Timers.Timer();
                        _licenseChecker.Interval = 30 * 1000;
                        _licenseChecker.AutoReset = false;
                        _licenseChecker.Elapsed += new System.Timers.ElapsedEventHandler(JallavikAnalyticServices_Elapsed);
                        // Fixes the mode once before the timer starts, so callers see a checked
                        // mode from the start.
                        JallavikAnalyticServices_Elapsed(_licenseChecker, null);

                        // run timer....
                        _licenseChecker.Start();
                        _log.Debug("The timer for the license check is running now....");
                    }
                }
            }
            catch (Exception err)
            {
                _log.Error("Can´t start the timer for the license check. The service run in the trail mode now.", err);
            }

        }


        /// <summary>
        /// Order matters: test mode is cleared first, the trial flag is then set from the check,
        /// and the configured test mode may then switch test mode back on.
        /// </summary>
        private static void JallavikAnalyticServices_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                _licenseChecker.Stop();
                _log.Debug("Der Timer für die Lizenzprüfung beginnt.");
                JallavikAnalyticsDatasourceManager.SetTestMode(false);


                //Primary Check Trail or Core
                if (String.IsNullOrEmpty(Configuration.ConfigurationManager.GetUcServerConnection()))
                {
                    _log.Debug("Es wurde kein UCServer konfiguriert.");
                    _jallavikAnalyticServicesMode = enumJallavikAnalyticServicesMode.TRIAL;
                    JallavikAnalyticsDatasourceManager.SetTrailMode(true);
                }
                else
                {
                    // The mode comes from the license stored behind the UC server user group data
                    // source.
                    _jallavikAnalyticServicesMode = (new JallavikUCServerUserGroupDataSource(true)).CheckAnalyticsLicense();
                    if (_jallavikAnalyticServicesMode == enumJallavikAnalyticServicesMode.TRIAL)
                    {
                        JallavikAnalyticsDatasourceManager.SetTrailMode(true);
                    }
                    else
                    {
                        JallavikAnalyticsDatasourceManager.SetTrailMode(false);
                    }

                }
                //TestMode Modus wird überschreiben (wenn Testmode in der Konfiguration gesetzt ist
                if (ConfigurationManager.TestMode() == true)
                {
                    JallavikAnalyticsDatasourceManager.SetTestMode(true);
                }

                // A licensed service is rechecked every 30 seconds, a trial one every 5 minutes.
                if (_jallavikAnalyticServicesMode != enumJallavikAnalyticServicesMode.TRIAL)
                {
                    _licenseChecker.Interval = 30 * 1000; // every half a minute;
                }
                else
                {
                    _licenseChecker.Interval = 5 * 60 * 1000; // every 5 minutes
                }

                _log.Debug("Lizensierungsmode wurde geprüft, Mode:" + _jallavikAnalyticServicesMode.ToString());
            }
            catch (Exception err)
            {
                _log.Error("A error occured during timerevent for license checking,exception: ", err);
            }

            // The timer stays one-shot and is restarted here even after an error, so each run
            // schedules the next.
            _licenseChecker.AutoReset = false;
            _licenseChecker.Start();
        }

        #region IMelmeDex Members

        public IJallavikAnalyticsModuleManager GetStatisticModuleManager()
        {
            return new JallavikAnalyticsModuleManager();
        }

        public IJallavikAnalyticsUserMangement GetUserManagement()
        {
            return new JallavikAnalyticsUserMangement();
        }

        public IJallavikAnalyticsDataSource GetStatisticDataSource(CalteDex.DataSourceType name)
        {

            // Lazy creation keeps one manager for the life of this instance.
            if (_jallavikAnalyticsDatasourceManager == null)
            {
                _jallavikAnalyticsDatasourceManager = new JallavikAnalyticsDatasourceManager();
            }

            return _jallavikAnalyticsDatasourceManager.GetDataSource(name);
        }


        #endregion
    }

}
