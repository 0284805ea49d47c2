/*
 * Keeps the service's licensing mode in one static field and hands out the module manager, data
 * sources and user management. StartLicenseCheck runs one check at once and then arms a one-shot
 * timer. Each check stops the timer, decides TRAIL or the mode the UC server returns, sets the
 * trail and test flags on JallavikAnalyticsDatasourceManager, and restarts the timer with a new
 * interval. GetMode runs the same check on the calling thread before it returns the mode, so
 * callers see a fresh value. StopLicenseCheck removes the timer, and a later StartLicenseCheck
 * builds a new one.
 */
using System;
using MelmeDex.SDK;
using Jallavik.Analytics.Configuration;
using Jallavik.Analytics.DataService.DataSource;
using NLog;
using System.Timers;

namespace Jallavik.Analytics.DataService
{
    /// <summary>
    /// Implementierung Analytics Services
    /// </summary>
    public class JallavikAnalyticServices : IMelmeDex
    {
        #region Field
        /// <summary>
        /// IJallavikAnalyticsDataSourceManager Interface
        /// </summary>
        private MelmeDex.SDK.IJallavikAnalyticsDatasourceManager _jallavikAnalyticsDatasourceManager = null;
        
        //License Timer
        private static Timer _licenseChecker = null;
        private static Logger _log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Shared by all instances and by the timer callback. It starts as TRAIL, so the service
        /// stays in trial mode until a check returns another mode.
        /// </summary>
        private static enumJallavikAnalyticServicesMode _jallavikAnalyticServicesMode = enumJallavikAnalyticServicesMode.TRAIL;
        #endregion

        /// <summary>
        /// Interface für Statistikberechnungen
        /// </summary>
        /// <returns></returns>
        public IJallavikAnalyticsModuleManager GetStatisticModuleManager() { return new JallavikAnalyticsModuleManager(); }

        /// <summary>
        /// Aktuellen Mode der Services
        /// </summary>
        /// <returns></returns>
        public static enumJallavikAnalyticServicesMode GetMode()
        {
            // Runs a full license check on the calling thread, which also stops and restarts the
            // timer. The mode returned is therefore the result of this check, not of the last
            // timer tick.
            JallavikAnalyticServices_Elapsed(_licenseChecker, null);           
            return _jallavikAnalyticServicesMode;
        }

        public static void StopLicenseCheck()
        {
            if (_licenseChecker != null)
            {
                _licenseChecker.Stop();
                // Removes the subscription added in StartLicenseCheck. Setting the field to null
                // afterwards lets a later StartLicenseCheck create a new timer.
                _licenseChecker.Elapsed -= new ElapsedEventHandler(JallavikAnalyticServices_Elapsed);
                _licenseChecker.Dispose();
                _licenseChecker=null;
            }

        }

        /// <summary>
        /// Starte License-Check
        /// </summary>
        public static void StartLicenseCheck()
        {
            try
            {

                // Only one timer is created; repeated calls while a timer exists do nothing.
                if (_licenseChecker == null)
                {
                    _licenseChecker = new Timer();
                    
                    //Aller 30 Sekunde eine lizensierungsprüfung 
                    _licenseChecker.Interval = 30000;
                    // One-shot: the handler restarts the timer itself after each check, so checks
                    // do not overlap and the interval can change between runs.
                    _licenseChecker.AutoReset = false;

                    _licenseChecker.Elapsed += new ElapsedEventHandler(JallavikAnalyticServices_Elapsed);

                    // Runs the first check at once instead of waiting for the first interval.
                    JallavikAnalyticServices_Elapsed(_licenseChecker, null);
                    _licenseChecker.Start();

                    _log.Debug("The timer for the license check is running now....");
                }
            }
            catch (Exception ex)
            {
                // The mode field keeps its current value, which is TRAIL unless a check already
                // changed it.
                _log.ErrorException("Can´t start the timer for the license check. The service run in the trail mode now.", ex);
            }
        }


        /// <summary>
        /// License Check timer Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void JallavikAnalyticServices_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // Stopping first keeps the timer from firing again while this check, which may
                // contact the UC server, is still running.
                _licenseChecker.Stop();
                _log.Debug("Der Timer für die Lizenzprüfung beginnt.");

                // Test mode is cleared at the start of every check and set again below only if the
                // configuration still asks for it.
                JallavikAnalyticsDatasourceManager.SetTestMode(false);

                //Noch nicht fertig für die lizenzprüfung
                if (string.IsNullOrEmpty(ConfigurationManager.GetUcServerConnection()))
                {
                    // Without a UC server connection string no license can be checked, so the
                    // service is forced into TRAIL.
                    _log.Trace("Der Analyticsserver wurde noch nicht vollständig konfiguriert.");
                    _jallavikAnalyticServicesMode = enumJallavikAnalyticServicesMode.TRAIL;
                    JallavikAnalyticsDatasourceManager.SetTrailMode(true);
                }
                else
                {
                    //Starte Lizensierung (Verbindung zum UcServer)
                    _jallavikAnalyticServicesMode = new JallavikUCServerUserGroupDataSource(true).CheckAnalyticsLicense();

                    //Wenn Lizense nicht gueltig ist, dann stehe im Trail Mode
                    if (_jallavikAnalyticServicesMode == enumJallavikAnalyticServicesMode.TRAIL)
                    {
                        JallavikAnalyticsDatasourceManager.SetTrailMode(true);
                    }
                    else
                    {
                        JallavikAnalyticsDatasourceManager.SetTrailMode(false);
                    }
                }

                // Applied after the license decision, so test mode does not depend on the license
                // result.
                if (ConfigurationManager.TestMode())
                {
                    JallavikAnalyticsDatasourceManager.SetTestMode(true);
                }


                //if we are not in production mode then a other check than 5 Minutes are every 30 SECONDS
                if (_jallavikAnalyticServicesMode != enumJallavikAnalyticServicesMode.PROD)
                    _licenseChecker.Interval = 30000;
                else
                    _licenseChecker.Interval = 300000;


                _log.Debug("Lizensierungsmode wurde geprüft, Mode:" + (_jallavikAnalyticServicesMode).ToString());
            }
            catch (Exception ex)
            {
                // On failure, the mode and flags keep whatever was set before the exception, and
                // the timer is still restarted below.
                _log.ErrorException("A Error occured during timerevent for license checking {0}", ex);
                _log.Error("A Error occured during timerevent for license checking {0}", ex.Message);
            }

            // Runs outside the try, so the next check is scheduled even after an error: 30 seconds
            // later outside PROD, 300 seconds (5 minutes) later in PROD.
            _licenseChecker.AutoReset = false;
            _licenseChecker.Start();
        }

        /// <summary>
        /// Interface um die Datenverbindung zu erhalten
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public IJallavikAnalyticsDataSource GetStatisticDataSource(DataSourceType name) 
        {
            // The datasource manager is created on first use and reused for later calls on the
            // same instance.
            if (_jallavikAnalyticsDatasourceManager == null)
                _jallavikAnalyticsDatasourceManager = new JallavikAnalyticsDatasourceManager();

            return _jallavikAnalyticsDatasourceManager.GetDataSource(name);
        }

        /// <summary>
        /// Interface UserManagement
        /// </summary>
        /// <returns></returns>
        public IJallavikAnalyticsUserMangement GetUserManagement() { return new JallavikAnalyticsUserMangement();}
    }
}
