/*
 * Runs as a Windows service that periodically copies Exchange free/busy data for UC server users
 * into the UC server's appointment store. Start or OnStart builds the configuration and NLog setup
 * and arms a timer. Each timer tick runs Replicate, which logs on to the UC server, connects to
 * EWS, picks users through GetUsers and GetAllUsersForReplication, looks up each user's primary
 * SMTP address in Active Directory, reads a month of availability from Exchange and writes the
 * entries back. All steps share replicatorConfiguration, the per-cycle counters and the in-process
 * flag. ConfigurateLogger depends on replicatorConfiguration, so it runs again after
 * ReadConfiguration replaces it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Configuration.Install;
using System.Diagnostics;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Principal;
using System.ServiceProcess;
using System.Text;
using System.Timers;
using System.Xml.Linq;
using Microsoft.Exchange.WebServices.Autodiscover;
using Microsoft.Exchange.WebServices.Data;
using NLog;
using NLog.Config;
using NLog.Targets;
using RennoTro;
using RennoTro.Model;
using ITraceListener = Microsoft.Exchange.WebServices.Data.ITraceListener;

namespace Jallavik.Client.CalendarReplicator
{
    /// <summary>
    /// Serves both as the service host and as the EWS trace listener, so SOAP traffic can be routed
    /// into the NLog log. Replication runs on the timer's thread-pool thread, one cycle at a time.
    /// </summary>
    public class ReplicationService : ServiceBase, ITraceListener
    {
        #region Constructors

        /// <summary>
        /// Used when the service is started with no prebuilt arguments; OnStart then parses the
        /// arguments the service control manager passes.
        /// </summary>
        public ReplicationService()
        {
            ServiceName = Common.EWSServiceName;
            CanStop = true;
            CanPauseAndContinue = false;
        }

        /// <summary>
        /// Parses the arguments here and keeps them, and m_useConstructorWithArgs makes OnStart use
        /// these stored values instead of the ones it receives. AutoLog lets ServiceBase write its
        /// own start and stop entries to the event log.
        /// </summary>
        public ReplicationService(string[] args)
        {
            ServiceName = Common.EWSServiceName;
            CanStop = true;
            CanPauseAndContinue = false;
            AutoLog = true;
            m_useConstructorWithArgs = true;
            Common.MStatusString += "ws";
            Common.ParseCommandlineParameters(args, out m_logLevel, out m_configFilePath);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Command-line entry point. Returns -1 after a "-removeAll" cleanup and 0 otherwise; the 0
        /// does not reflect whether startup worked, because Start logs and swallows its own errors.
        /// </summary>
        public long Start(string[] args)
        {
            for (var i = 0; i < args.Length; i++)
            {
                // IndexOf returning 0 with OrdinalIgnoreCase means the argument begins with
                // "-removeAll" in any casing, so "-REMOVEALL" or "-removeAllX" also match. The
                // scan runs before any parsing, so the switch wins wherever it appears.
                if (args[i].IndexOf("-removeAll", 0, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    // At this point replicatorConfiguration is still the instance from the field
                    // initializer; no configuration file has been read.
                    replicatorConfiguration.CleanupRegistry();
                    WEL.Exit();
                    return -1;
                }
            }

            WEL.Info("Startup command line");
            Common.MStatusString += "ws";
            var configFilePath = "";
            Common.ParseCommandlineParameters(args, out var logLevel, out configFilePath);
            Start(logLevel, configFilePath);
            return 0;
        }

        /// <summary>
        /// A configuration built from the log level comes first so ConfigurateLogger has settings
        /// to read. ReadConfiguration then replaces it with the loaded one, and only after that is
        /// the timer created. Any exception is logged and swallowed, leaving the process running
        /// with no timer.
        /// </summary>
        public void Start(NLog.LogLevel logLevel, string configFilePath)
        {
            try
            {
                replicatorConfiguration = new Configuration(logLevel.ToString());

                Common.MStatusString += Common.getInitialLogString();
                ConfigurateLogger();
                WEL.Info("Start the service: '" + ServiceName + "', parameters LogLevel:" + logLevel + ", configFilePath:" + configFilePath);
                m_Log.Debug("Start the service: '" + ServiceName + "', parameters LogLevel:{0}, configFilePath:{1}", logLevel.ToString(), configFilePath);

                // Returning here skips creating the timer, so no replication cycle ever runs
                // although the service stays started.
                if (!ReadConfiguration(configFilePath))
                {
                    WEL.Error("Error in the configuration of the calendar Replicator (no xml file and no Registrykey). It terminate the Service now...");
                    m_Log.Error("Error in the configuration of the calendar Replicator (no xml file and no Registrykey). It terminate the Service now...");
                    return;
                }

                WEL.Info("Service parameters: Interval: " + replicatorConfiguration.ConfigurationDataGeneral.Interval + "sec, replicate private: " + replicatorConfiguration.ConfigurationDataGeneral.PrivateAppointments + ", private free busy only: " + replicatorConfiguration.ConfigurationDataGeneral.PrivateAppointmentsFreeBusyOnly + ", AD: " + replicatorConfiguration.ConfigurationDataEws.ConfigurationDataActiveDirectorty.Hostname + ", Exchange: " + replicatorConfiguration.ConfigurationDataEws.ConfigurationDataExchange.ExchangeServerName);

                // Needed a second time because ReadConfiguration swapped in a new Configuration;
                // the first call only saw the log level passed in, while this one applies the
                // loaded log path, level and rollover settings.
                ConfigurateLogger();

                // register thread and enable it
                m_Log.Debug("Create the replication timer now.");
                // The 10 ms first interval makes the first cycle start almost at once; the Elapsed
                // handler sets the configured interval after each cycle.
                replicationIntervalTimer = new Timer(10);
                replicationIntervalTimer.Enabled = false;
                replicationIntervalTimer.Elapsed += ReplicationIntervalTimer_Elapsed;
                replicationIntervalTimer.Enabled = true;
                replicationIntervalTimer.Start();
                m_Log.Debug("Replication timer started.");
                m_Log.Info("Calender Replicator Service is running....");
            }
            catch (Exception e)
            {
                WEL.Exception("Error occured during start of the CalendarReplication Service: " + e.Message, e);
                m_Log.Error("Error occured during start of the CalendarReplication Service: '{0}'", e.Message + "\n" + e.StackTrace);
                m_Log.Error("Error occured during start of the CalendarReplication Service", e);
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Sets up a Debug-level configuration and logger first so startup messages are recorded
        /// before the real configuration is known, then hands off to Start with either freshly
        /// parsed or stored arguments.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            WEL.Info("SCM: Start service");
            try
            {
                replicatorConfiguration = new Configuration(NLog.LogLevel.Debug.ToString());
                ConfigurateLogger();
                // The flag is set only by the constructor that takes arguments, which decides
                // which set of arguments is used here.
                if (!m_useConstructorWithArgs)
                {
                    NLog.LogLevel logLevel;
                    var configFilePath = "";
                    Common.MStatusString += "ws";
                    Common.ParseCommandlineParameters(args, out logLevel, out configFilePath);
                    Start(logLevel, configFilePath);
                }
                else
                {
                    Start(m_logLevel, m_configFilePath);
                }
            }
            catch (Exception e)
            {
                WEL.Exception("Error occured during start of the CalendarReplication Service. Error: " + e.Message, e);
                m_Log.Error("Error occured during start of the CalendarReplication Service '{0}'", e.Message + "\n" + e.StackTrace);
                m_Log.Error("Error occured during start of the CalendarReplication Service", e);
            }
        }

        /// <summary>
        /// Stopping and disposing the timer prevents further Elapsed events but does not wait for a
        /// cycle already running on a thread-pool thread. Any exception is logged and not rethrown,
        /// so the stop request still completes.
        /// </summary>
        protected override void OnStop()
        {
            WEL.Info("SCM: Stop service");
            m_Log.Debug("Stop the service: '" + ServiceName + "'");
            try
            {
                replicationIntervalTimer.Stop();
                m_Log.Debug("Replication Timer Stopped.");
                replicationIntervalTimer.Dispose();
                replicationIntervalTimer = null;
                m_Log.Debug("Replication Timer Disposed.");
            }
            catch (Exception e)
            {
                WEL.Exception("Error occured during stop of the CalendarReplication Service. Error: " + e.Message, e);
                m_Log.Error("Error occured during stop of the CalendarReplication Service{0}", e.Message + "\n" + e.StackTrace);
                m_Log.Error("Error occured during stop of the CalendarReplication Service", e);
            }
        }

        /// <summary>
        /// Raised on a thread-pool thread. While a cycle is running the flag makes this event skip
        /// replication, and the code at the bottom re-arms the timer either way.
        /// </summary>
        private void ReplicationIntervalTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            if (!m_replicationInProcess)
            {
                try
                {
                    // Disabling the timer before the long cycle keeps its auto-reset from queuing
                    // further Elapsed events during replication.
                    replicationIntervalTimer.Enabled = false;
                    replicationIntervalTimer.Stop();
                    m_Log.Debug("Timer event elapsed, starting replication...");
                    // Counters are reset once per cycle here, filled by Replicate and the AD
                    // lookup, and reported in the replication status.
                    m_AppointmentCounter = 0;
                    m_UserCounter = 0;
                    try
                    {
                        if (!Replicate())
                        {
                            WEL.Error("Error during replication");
                            m_Log.Debug("Error occurred during replication, see log-file.");
                        }
                    }
                    catch (Exception exception)
                    {
                        WEL.Error("Exception while replication: " + exception.Message);
                        WEL.Exception("Exception while replication: " + exception.Message, exception);
                        m_Log.Error("Exception: {0} occurred", exception.Message + "\n" + exception.StackTrace);
                        m_Log.Error("Exception: occurred", exception);
                    }
                    m_Log.Debug("Replication completed. Set timer interval for the next replication to:{0} seconds.", replicatorConfiguration.ConfigurationDataGeneral.Interval);
                    // The configured interval is in seconds, so 300 becomes 300000 ms. This
                    // replaces the 10 ms start value for every later wait.
                    replicationIntervalTimer.Interval = replicatorConfiguration.ConfigurationDataGeneral.Interval * 1000;
                    // Forces a full garbage collection between cycles, so memory from the finished
                    // cycle is reclaimed before the wait.
                    GC.Collect();
                    replicationIntervalTimer.Enabled = true;
                }
                catch (Exception exception)
                {
                    WEL.Error("Exception while replication: " + exception.Message);
                    WEL.Exception("Exception while replication: " + exception.Message, exception);
                    m_Log.Error("Exception: {0} occurred", exception.Message + "\n" + exception.StackTrace);
                    m_Log.Error("Exception: occurred", exception);
                }
            }

            // Runs whether or not a cycle ran. An event that arrived during a running cycle also
            // re-arms the timer with the interval set last.
            replicationIntervalTimer.Enabled = true;
            replicationIntervalTimer.Start();
            m_Log.Debug("Start the ReplicationTimer and wait, {0} seconds for the next replication cycle...", replicatorConfiguration.ConfigurationDataGeneral.Interval);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Runs one full cycle and returns true only when the final status written is OK. The
        /// status is first set to UNKNOWN and then overwritten on every exit path. The UC admin
        /// session is closed in finally on all paths, including the early returns.
        /// </summary>
        private bool Replicate()
        {
            User admin = null;
            ExchangeService service = null;
            var result = false;
            try
            {
                // Created inside the try so a failing constructor reaches the generic catch;
                // finally only logs off when this object exists.
                admin = new User(E_CLIENTAPPID.CALENDAR_REPLICATOR);

                // Reset per cycle and compared with m_UserCounter at the end to detect that every
                // AD lookup failed.
                m_ADErrorCounter = 0;
                var replicationCounter = 0;
                // Set before any network call. Each early return below clears it again, and so
                // does the end of the method, so the next timer tick can run.
                m_replicationInProcess = true;
                WEL.Info("Replication process start...");
                m_Log.Debug("Replication process start....");
                EWSAdminConnection.WriteReplicationStatus(Common.Status.UNKNOWN, 0, 0);
                var sec = E_TLSSecurityOption.ALLOWED;
                // TLSRequired selects REQUIRED; otherwise TLS is only ALLOWED for the UC server
                // login.
                if (replicatorConfiguration.ConfigurationDataGeneral.ConfigurationDataUcServer.TLSRequired)
                {
                    sec = E_TLSSecurityOption.REQUIRED;
                }
                if (!admin.Admin.Login(
                        replicatorConfiguration.ConfigurationDataGeneral.ConfigurationDataUcServer.Username,
                        replicatorConfiguration.ConfigurationDataGeneral.ConfigurationDataUcServer.Password,
                        replicatorConfiguration.ConfigurationDataGeneral.ConfigurationDataUcServer.Hostname,
                        replicatorConfiguration.ConfigurationDataGeneral.ConfigurationDataUcServer.PortNumber,
                        sec))
                {
                    WEL.Error("Can´t login on UCServer: " + admin.LastError.GetError4Log());
                    m_Log.Error("Can´t login on UCServer: {0}", admin.LastError.GetError4Log());
                    EWSAdminConnection.WriteReplicationStatus(Common.Status.ERR_UC_CONNECT, 0, 0);
                    m_replicationInProcess = false;
                    return false;
                }
                m_Log.Debug("Logged on at the ucServer as Admin");

                if (replicatorConfiguration.ConfigurationDataEws.ConfigurationDataExchange.EnableSSL)
                {
                    try
                    {
                        // ServicePointManager.SecurityProtocol is process-wide, so this setting
                        // applies to every later HTTP connection the process makes, not only to
                        // EWS. It is changed only when EnableSSL is set.
                        System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
                    }
                    catch (Exception)
                    {
                        m_Log.Error("Couldn't force TLS1.2, Exchange2019 won't work!");
                    }
                }

                // Create the Exchange Service
                service = new ExchangeService(replicatorConfiguration.ConfigurationDataEws.ConfigurationDataExchange.ExchangeVersion);
                // A non-empty Username means explicit EWS credentials. An empty one makes EWS use
                // the Windows identity the service process runs as.
                if (replicatorConfiguration.ConfigurationDataEws.ConfigurationDataExchange.Username.Length > 0)
                {
                    service.Credentials = new WebCredentials(
                        replicatorConfiguration.ConfigurationDataEws.ConfigurationDataExchange.Username,
                        replicatorConfiguration.ConfigurationDataEws.ConfigurationDataExchange.Password);
                }
                else
                {
                    m_Log.Debug("User the WindowsIdentity User of the service: {0}", WindowsIdentity.GetCurrent().Name);
                    service.UseDefaultCredentials = true;
                }

                // With tracing on, every EWS request and response is passed to Trace below and
                // written at Debug level.
                if (replicatorConfiguration.ConfigurationDataEws.ConfigurationDataExchange.EnableSOAPTrace)
                {
                    service.TraceListener = this;
                    service.TraceFlags = TraceFlags.All;
                    service.TraceEnabled = true;
                }

                List<UserProfile> users;
                try
                {
                    if (replicatorConfiguration.ConfigurationDataEws.ConfigurationDataExchange.ExchangeServerName.Length > 0)
                    {
                        var exchangeUrl =
                            $"{(replicatorConfiguration.ConfigurationDataEws.ConfigurationDataExchange.EnableSSL ? "https" : "http")}://{replicatorConfiguration.ConfigurationDataEws.ConfigurationDataExchange.ExchangeServerName}/EWS/Exchange.asmx";
                        m_Log.Debug("Access Exchange Services by url: {0}", exchangeUrl);
                        service.Url = new Uri(exchangeUrl);
                    }
                    else
                    {
                        m_Log.Debug("Autodiscover Exchange Services by email: {0}", replicatorConfiguration.ConfigurationDataEws.ConfigurationDataExchange.Username);
                        if (replicatorConfiguration.ConfigurationDataEws.ConfigurationDataExchange.Username.Length > 0)
                            service.AutodiscoverUrl(replicatorConfiguration.ConfigurationDataEws.ConfigurationDataExchange.Username);
                        else
                        {
                            // Without a username there is no address to autodiscover, and default
                            // Windows credentials alone cannot supply one, so the cycle ends here.
                            m_Log.Error("No User for the authentifiation on the EWS Service defined, the connection with WindowsIdentity is not possible!");
                            EWSAdminConnection.WriteReplicationStatus(Common.Status.ERR_EWS_CONNECT, 0, 0);
                            m_replicationInProcess = false;
                            return false;
                        }
                        m_Log.Debug("Logged on the EWS was successful.");
                    }
                }
                catch (AutodiscoverLocalException e)
                {
                    WEL.Error("Exception while connection Exchange: " + e.Message);
                    m_Log.Error("Can´t connect to exchange, place check the credentials!", e);
                    EWSAdminConnection.WriteReplicationStatus(Common.Status.ERR_EWS_CONNECT, 0, 0);
                    m_replicationInProcess = false;
                    return false;
                }
                catch (AccountIsLockedException e)
                {
                    WEL.Error("Exception while connection Exchange, the Exchange User Account is Locked!, Error: " + e.Message);
                    m_Log.Error("Can´t connect to exchange, your Account is locked!", e);
                    EWSAdminConnection.WriteReplicationStatus(Common.Status.ERR_EWS_CONNECT, 0, 0);
                    m_replicationInProcess = false;
                    return false;
                }
                catch (AutodiscoverRemoteException e)
                {
                    WEL.Error("Exception while connection Exchange from the server: " + e.Message);
                    m_Log.Error("Can´t connect to exchange, place check the credentials!", e);
                    EWSAdminConnection.WriteReplicationStatus(Common.Status.ERR_EWS_CONNECT, 0, 0);
                    m_replicationInProcess = false;
                    return false;
                }
                catch (ServiceValidationException e)
                {
                    WEL.Error("Exception while connection Exchange: " + e.Message);
                    m_Log.Error("Can´t connect to exchange, place check the credentials!", e);
                    EWSAdminConnection.WriteReplicationStatus(Common.Status.ERR_EWS_CONNECT, 0, 0);
                    m_replicationInProcess = false;
                    return false;
                }
                catch (Exception e)
                {
                    WEL.Error("Exception while connection Exchange: " + e.Message);
                    m_Log.Error("Can´t connect to exchange, place check the credentials!", e);
                    EWSAdminConnection.WriteReplicationStatus(Common.Status.ERR, 0, 0);
                    m_replicationInProcess = false;
                    return false;
                }
                // GetUsers writes its own ERR_UC_READ status on failure, so only the flag needs
                // clearing here.
                if (!GetUsers(admin, out users))
                {
                    m_replicationInProcess = false;
                    return false;
                }
                // Keeps the last nonzero AD result. The lookup returns only 0 or -1, so a single
                // failing user makes this negative, and that alone decides the AD error status
                // below.
                long lADResult = 0;
                if (users != null)
                {
                    foreach (var user in users)
                    {
                        // Counted before the AD lookup, so this is the number of candidate users,
                        // including ones skipped for lacking an SMTP address.
                        m_UserCounter++;
                        string primarySmtpAddress = null;
                        var userADResult = GetPrimarySmtpAddressFromAD(user, out primarySmtpAddress);
                        if (userADResult != 0)
                            lADResult = userADResult;
                        // A null address skips the user: no mailbox query and no write to the UC
                        // server.
                        if (primarySmtpAddress != null)
                        {
                            // The window runs from now to one month ahead in local time.
                            // publicOnly is the inverse of PrivateAppointments, so private events
                            // are dropped when private replication is off.
                            var appointmentEntries = GetAppointmentsFromExchange(service, primarySmtpAddress, user.sUserName, new TimeWindow(DateTime.Now, DateTime.Now.AddMonths(1)), !replicatorConfiguration.ConfigurationDataGeneral.PrivateAppointments, replicatorConfiguration.ConfigurationDataGeneral.PrivateAppointmentsFreeBusyOnly);
                            // Counts appointments read from Exchange whether or not the write
                            // below succeeds, so it can exceed replicationCounter.
                            m_AppointmentCounter += appointmentEntries.Count;
                            // With no appointments SetEntryList is not called, so whatever the UC
                            // server holds for this user is left as it is by this cycle.
                            if (appointmentEntries.Count > 0)
                            {
                                // The "EWS" source tag matches the sDataSource set on each entry.
                                if (!admin.Appointments.SetEntryList(user.sUserName, "EWS", appointmentEntries))
                                {
                                    WEL.Error("Error can´t write Appointments for User: " + user.sUserName + ", Error:" + admin.LastError);
                                    m_Log.Error("Error can´t write Appointments for User: {0}, Error:{1}", user.sUserName, admin.LastError);
                                }
                                else
                                {
                                    replicationCounter += appointmentEntries.Count;
                                    m_Log.Debug("Replication of {0} Appointments for the User {1} successful.", appointmentEntries.Count, user.sUserName);
                                }
                            }
                            else
                            {
                                m_Log.Debug("The User {0} has no appointments to replicate", user.sUserName);
                            }
                        }
                    }
                }

                // AD problems take precedence, then write failures, then OK. Example: 4 users and
                // 4 AD COM errors gives ERR_AD_CONNECT, as does any single -1. Example: 6
                // appointments read but every write failed leaves replicationCounter at 0, giving
                // ERR_UC_WRITE. One successful write is enough for OK, and zero users also gives
                // OK.
                if (lADResult < 0 || ((m_ADErrorCounter == m_UserCounter) && (m_UserCounter > 0)))
                {
                    EWSAdminConnection.WriteReplicationStatus(Common.Status.ERR_AD_CONNECT, m_UserCounter, m_AppointmentCounter);
                    result = false;
                }
                else if (replicationCounter == 0 && m_AppointmentCounter > 0)
                {
                    EWSAdminConnection.WriteReplicationStatus(Common.Status.ERR_UC_WRITE, m_UserCounter, m_AppointmentCounter);
                    result = false;
                }
                else
                {
                    EWSAdminConnection.WriteReplicationStatus(Common.Status.OK, m_UserCounter, m_AppointmentCounter);
                    result = true;
                }
                WEL.Info("Replication finished. Offline Users: " + m_UserCounter + ", Replicated Appointments " + m_AppointmentCounter);
                m_Log.Debug("Replication process is complete.");
                m_replicationInProcess = false;
            }
            catch (ServiceRequestException e)
            {
                WEL.Error("EWS Request Exception during replication: " + e.Message);
                WEL.Exception("EWS Request Exception during replication: " + e.Message, e);
                m_Log.Error("Following exception occurred during Replication: ", e);
                result = false;
                EWSAdminConnection.WriteReplicationStatus(Common.Status.ERR_EWS_CONNECT, 0, 0);
            }
            catch (ServiceResponseException e)
            {
                WEL.Error("EWS Response Exception during replication: " + e.Message);
                WEL.Exception("EWS Response Exception during replication: " + e.Message, e);
                m_Log.Error("Following exception occurred during Replication: ", e);
                result = false;
                EWSAdminConnection.WriteReplicationStatus(Common.Status.ERR_EWS_CONNECT, 0, 0);
            }
            catch (ServiceRemoteException e)
            {
                WEL.Error("EWS Remote Exception during replication: " + e.Message);
                WEL.Exception("EWS Remote Exception during replication: " + e.Message, e);
                m_Log.Error("EWS Remote Exception exception occurred during Replication: ", e);
                result = false;
                EWSAdminConnection.WriteReplicationStatus(Common.Status.ERR_EWS_CONNECT, 0, 0);
            }
            catch (Exception e)
            {
                WEL.Error("Exception during replication: " + e.Message);
                WEL.Exception("Exception during replication: " + e.Message, e);
                m_Log.Error("Following exception occurred during Replication: ", e);
                EWSAdminConnection.WriteReplicationStatus(Common.Status.ERR, m_UserCounter, m_AppointmentCounter);
                result = false;
            }
            finally
            {
                // Runs on every exit, including the early returns above, so the UC session is
                // always closed once the admin object exists.
                if (admin != null)
                {
                    admin.Admin.Logoff();
                }
            }

            service = null;

            // Also cleared here because the catch blocks do not clear the flag themselves.
            m_replicationInProcess = false;
            return result;
        }

        /// <summary>
        /// Builds UC appointment entries from a single availability query for one mailbox. Returns
        /// an empty list, never null, when the result is null or holds no attendees. Exceptions
        /// from the query propagate to Replicate.
        /// </summary>
        private List<AppointmentEntry> GetAppointmentsFromExchange(ExchangeService service, string mailAddress, string userName, TimeWindow timeWindow, bool publicOnly, bool privateFreeBusyOnly)
        {
            var appointmentEntries = new List<AppointmentEntry>();
            var attendees = new List<AttendeeInfo>();
            attendees.Add(new AttendeeInfo(mailAddress));
            // FreeBusyAndSuggestions returns the calendar events together with meeting
            // suggestions; only the events are read below.
            var result = service.GetUserAvailability(attendees, timeWindow, AvailabilityData.FreeBusyAndSuggestions);
            if ((result != null) && (result.AttendeesAvailability.Count > 0))
            {
                foreach (var availability in result.AttendeesAvailability)
                {
                    foreach (var calendarEvent in availability.CalendarEvents)
                    {
                        // Private events are dropped only when details are present; without
                        // details privacy is unknown and the event is kept.
                        if (publicOnly && (calendarEvent.Details != null) && calendarEvent.Details.IsPrivate)
                            continue;
                        // Since an end is not before its start, this drops events that ended
                        // before the window opened. Example: window from 10:00, an event
                        // 08:00–09:30 is dropped and one 09:00–11:00 is kept.
                        if (calendarEvent.StartTime < timeWindow.StartTime && calendarEvent.EndTime < timeWindow.StartTime)
                            continue;
                        var appointmentEntry = new AppointmentEntry
                        {
                            sOwner = userName,
                            bAllDay = false
                        };
                        var appointType = "";
                        try
                        {
                            // The ID is the end time plus the start time (both UTC) plus the
                            // free/busy status, hashed with MD5. BitConverter gives "A1-B2-…" and
                            // removing dashes leaves 32 uppercase hex characters. Identical times
                            // and status give the same ID every cycle, and two such events share
                            // one ID. The text depends on the process culture and on
                            // Encoding.Default.
                            appointType = calendarEvent.EndTime.ToUniversalTime().ToString() +
                                          calendarEvent.StartTime.ToUniversalTime() + calendarEvent.FreeBusyStatus;
                            var md5 = new MD5CryptoServiceProvider();
                            var encBytes = Encoding.Default.GetBytes(appointType);
                            appointType = BitConverter.ToString(md5.ComputeHash(encBytes)).Replace("-", "");
                        }
                        catch (Exception e)
                        {
                            WEL.Exception("Error occurred by generation of appointmentid: " + e.Message, e);
                            m_Log.Error("Error occurred by generation of appointmentid: " + e.Message, e);
                            // The fallback GUID differs on every cycle, so an event that reaches
                            // this path gets a new ID each time.
                            appointType = Guid.NewGuid().ToString();
                        }
                        appointmentEntry.sEntryID = appointType;
                        appointmentEntry.bIsValid = true;

                        appointmentEntry.dateEnd = calendarEvent.EndTime.ToUniversalTime();
                        appointmentEntry.dateStart = calendarEvent.StartTime.ToUniversalTime();
                        // Duration in whole minutes, truncated: 09:00–10:30 gives 90, and
                        // 09:00:00–09:00:45 gives 0.
                        appointmentEntry.lDuration = (long)calendarEvent.EndTime.Subtract(calendarEvent.StartTime).TotalMinutes;
                        appointmentEntry.lImportance = 0;
                        appointmentEntry.lSensitivity = 0;
                        appointmentEntry.lStatus = 2;
                        appointmentEntry.sCategory = "";
                        appointmentEntry.sText = "";
                        appointmentEntry.sLocation = "";
                        appointmentEntry.sDataSource = "EWS";
                        // NoData is treated like Busy. A status not listed here keeps UNDEFINED,
                        // and eState is then left at the entry's default.
                        E_APPOINTMENTSTATE state = E_APPOINTMENTSTATE.UNDEFINED;
                        switch (calendarEvent.FreeBusyStatus)
                        {
                            case LegacyFreeBusyStatus.Busy:
                                state = E_APPOINTMENTSTATE.BUSY;
                                break;
                            case LegacyFreeBusyStatus.Free:
                                state = E_APPOINTMENTSTATE.AVAILABLE;
                                break;
                            case LegacyFreeBusyStatus.Tentative:
                                state = E_APPOINTMENTSTATE.TENTATIVE;
                                break;
                            case LegacyFreeBusyStatus.OOF:
                                state = E_APPOINTMENTSTATE.OUT_OF_OFFICE;
                                break;
                            case LegacyFreeBusyStatus.WorkingElsewhere:
                                state = E_APPOINTMENTSTATE.WORKING_ELSEWHERE;
                                break;
                            case LegacyFreeBusyStatus.NoData:
                                state = E_APPOINTMENTSTATE.BUSY;
                                break;
                        }
                        if (state != E_APPOINTMENTSTATE.UNDEFINED)
                        {
                            appointmentEntry.eState = state;
                        }
                        // Without details, sensitivity and subject are not assigned and location
                        // stays the empty string set above.
                        if (calendarEvent.Details != null)
                        {
                            appointmentEntry.eSensitivity = calendarEvent.Details.IsPrivate ? E_APPOINTMENT_SENSITIVITY.PRIVATE : E_APPOINTMENT_SENSITIVITY.NORMAL;
                            // Subject and location are copied unless the event is private and
                            // PrivateAppointmentsFreeBusyOnly is set. In that case only times and
                            // state reach the UC server. A blank or whitespace subject becomes "".
                            if (!calendarEvent.Details.IsPrivate || !privateFreeBusyOnly)
                            {
                                if (!string.IsNullOrWhiteSpace(calendarEvent.Details.Subject))
                                {
                                    appointmentEntry.sSubject = calendarEvent.Details.Subject;
                                }
                                else
                                {
                                    appointmentEntry.sSubject = "";
                                }
                            }
                            else
                            {
                                appointmentEntry.sSubject = "";
                            }
                            // When this condition fails, location keeps the empty string assigned
                            // earlier, matching the cleared subject.
                            if (!calendarEvent.Details.IsPrivate || !privateFreeBusyOnly)
                            {
                                if (!string.IsNullOrWhiteSpace(calendarEvent.Details.Location))
                                {
                                    appointmentEntry.sLocation = calendarEvent.Details.Location;
                                }
                                else
                                {
                                    appointmentEntry.sLocation = "";
                                }
                            }
                        }

                        appointmentEntries.Add(appointmentEntry);
                    }
                }
            }
            return appointmentEntries;
        }

        /// <summary>
        /// The out list is never null, empty on failure. Returns false and writes ERR_UC_READ when
        /// profiles cannot be read, whether through a null result or an exception.
        /// </summary>
        private bool GetUsers(User admin, out List<UserProfile> users)
        {
            users = new List<UserProfile>();

            try
            {
                var allUsers = admin.Admin.GetUserProfiles(E_USERPROFILE_FILTER.FILTER_NORMAL, true);
                if (allUsers == null)
                {
                    EWSAdminConnection.WriteReplicationStatus(Common.Status.ERR_UC_READ, 0, 0);
                    WEL.Error("Error reading Userprofiles: " + admin.LastError);
                    m_Log.Error("Error occurred, admin.Admin.GetUserProfiles: {0}", admin.LastError);
                    return false;
                }
                // Narrows all profiles to those the replicator must handle, based on client
                // capabilities.
                users = GetAllUsersForReplication(admin, allUsers);
                m_Log.Debug("Get {0} users for EWS replication from the ucServer", users.Count);
                if (m_Log.IsDebugEnabled)
                {
                    // The user list is built only at debug level and ends with a trailing comma,
                    // e.g. "u1,u2,".
                    var userNames = users.Select(u => u.sUserName).ToList();
                    var s = "";
                    foreach (var name in userNames)
                    {
                        s += name + ",";
                    }
                    m_Log.Debug("Following users received, for ews replication: {0}", s);
                }
                return true;
            }
            catch (Exception e)
            {
                EWSAdminConnection.WriteReplicationStatus(Common.Status.ERR_UC_READ, 0, 0);
                WEL.Exception("Exception while reading offline Users: " + e.Message, e);
                m_Log.Error("Exception occurred in GetOfflineUsers()", e);
            }
            return false;
        }

        /// <summary>
        /// Rules: a profile without any capability record is included; a capability record with an
        /// empty list is included; one reporting CALENDAR_EXCHANGE is excluded; any other is
        /// included. Capability owners with no matching profile are ignored. If the capability
        /// query fails the list is empty, so nobody is replicated and Replicate still reports OK
        /// with zero users.
        /// </summary>
        private List<UserProfile> GetAllUsersForReplication(User user, List<UserProfile> allUsers)
        {
            var retUserList = new List<UserProfile>();

            // Only non-null SIP addresses are sent to the capability query.
            var validUsers = allUsers.Where(u => u.remoteContact.sSIPAddress != null).Select(u => u.remoteContact.sSIPAddress).ToList();

            // Without any SIP address the result is empty even when profiles exist.
            if (validUsers.Count <= 0)
            {
                m_Log.Info("No users in contactlist - Capabilities will not be checked");
                return retUserList; // no users,so no capabilities, so nothing to do.
            }

            var capabilities = user.Admin.GetCapabilitiesV2(validUsers);
            // The error is read from bHasError, not from the return value. ClearLastError keeps
            // the flag from leaking into later calls on the same admin object.
            if (user.bHasError)
            {
                m_Log.Error("Error receiving UCServer Capabilities {0}", user.LastError);
                user.ClearLastError();
                return retUserList; // in case of an error, we give back retUserlist, but is will be empty, so no data will replicate
            }

            // Matching is case-insensitive, so "sip:X" and "SIP:x" pair up. A profile whose SIP
            // address is null never equals an owner and is therefore added here.
            foreach (var profile in allUsers)   // Add all contacts which have no capabilites info (must be an old UCServer or ascension version)
            {
                var sContactId = profile.remoteContact.sSIPAddress;
                var found = capabilities.Any(cap => cap.sOwnerId.Equals(sContactId, StringComparison.InvariantCultureIgnoreCase));
                if (!found)
                {
                    m_Log.Debug("Add contact [{0}] to replication list (no ClientCaps available)", sContactId);
                    retUserList.Add(profile);
                }
            }

            foreach (var clientCaps in capabilities)    // evaluate all users with capabilities
            {
                var sContactId = clientCaps.sOwnerId;
                // A profile with a null SIP address never matches in this lambda. Profiles are
                // matched to capability owners without regard to case.
                var profile = allUsers.FirstOrDefault(u => string.Equals(u.remoteContact.sSIPAddress, sContactId, StringComparison.InvariantCultureIgnoreCase));

                // A capability owner with no profile is skipped and never reaches the replication
                // list.
                if (profile == null)
                {
                    m_Log.Debug("No UserProfile found for contact [{0}] - User will be ignored", sContactId);
                    continue;
                }

                if (clientCaps.eClientCapabilities.Count == 0)
                {
                    m_Log.Debug("Add contact [{0}] to replication list (eClientCapabilities==0)", sContactId);
                    retUserList.Add(profile);
                }
                else
                {
                    // Users whose clients report CALENDAR_EXCHANGE are left out of this cycle.
                    if (clientCaps.HasWellKnownCapability(E_ClientCapabilities.CALENDAR_EXCHANGE))
                    {
                        m_Log.Debug("No EWS Replication for [{0}] necessary - the CALENDAR_EXCHANGE capability was found, so other clients will do this job", sContactId);
                        continue;
                    }
                    m_Log.Debug("Add contact [{0}] to replication list (Replication is necessary)", sContactId);
                    retUserList.Add(profile);
                }
            }

            return retUserList;
        }

        /// <summary>
        /// Returns 0 or -1, and strAddress is non-null only on success. A 0 with a null address
        /// means no properties, no proxyAddresses, no "SMTP:" entry or the COM error downgraded to
        /// a warning; the user is skipped without changing the status. A -1 makes the cycle report
        /// ERR_AD_CONNECT. Only DirectoryServicesCOMException raises m_ADErrorCounter.
        /// </summary>
        private long GetPrimarySmtpAddressFromAD(UserProfile user, out string strAddress)
        {
            strAddress = null;
            try
            {
                DirectoryEntry dir = null;
                var ldapUrl = string.Format("LDAP://{0}:{1}/{2}", replicatorConfiguration.ConfigurationDataEws.ConfigurationDataActiveDirectorty.Hostname, replicatorConfiguration.ConfigurationDataEws.ConfigurationDataActiveDirectorty.PortNumber, user.sDNPath);
                // UseSSL selects AuthenticationTypes.Encryption; otherwise the three-argument
                // constructor's default, Secure, applies.
                if (replicatorConfiguration.ConfigurationDataEws.ConfigurationDataActiveDirectorty.UseSSL)
                    dir = new DirectoryEntry(ldapUrl, replicatorConfiguration.ConfigurationDataEws.ConfigurationDataActiveDirectorty.Username, replicatorConfiguration.ConfigurationDataEws.ConfigurationDataActiveDirectorty.Password, AuthenticationTypes.Encryption);
                else
                    dir = new DirectoryEntry(ldapUrl, replicatorConfiguration.ConfigurationDataEws.ConfigurationDataActiveDirectorty.Username, replicatorConfiguration.ConfigurationDataEws.ConfigurationDataActiveDirectorty.Password);

                // DirectoryEntry binds lazily; reading Properties performs the bind, so connection
                // and logon failures are raised here and land in the catches.
                if (dir.Properties.Count > 0)
                {
                    if (dir.Properties.Contains("proxyAddresses"))
                    {
                        foreach (string mailAddress in dir.Properties["proxyAddresses"])
                        {
                            // IndexOf with a string is case-sensitive, so lowercase "smtp:"
                            // entries are passed over and the first uppercase "SMTP:" entry wins.
                            // Replace strips the prefix: "SMTP:<address>" becomes "<address>".
                            if (mailAddress.IndexOf("SMTP:") >= 0)
                            {
                                m_Log.Debug("Found primary SMTP address {0} for user {1}", mailAddress, user.sUserName);
                                strAddress = mailAddress.Replace("SMTP:", "");
                                return 0;
                            }
                        }
                    }
                    else
                    {
                        m_Log.Warn("Can´t find the Property 'proxyAddresses' in the Active Directory, for User: {0}, so no data will replicate for this user. ", user.sUserName);
                    }
                }
            }
            catch (DirectoryServicesCOMException e)
            {
                m_ADErrorCounter++;
                var result = "Exception occurred for DNPath '" + user.sDNPath + "', Name '" + user.sUserName + "', Message: " + e.Message.Trim() + ", ExtError " + e.ExtendedError + ", ExtErrMsg '" + e.ExtendedErrorMessage.Trim() + "' ";
                if (e.ExtendedError == 8333)
                {
                    result += ", Can't find User";
                    m_Log.Error(result);
                    strAddress = null;
                    return -1;
                }
                else if (e.ExtendedError == -2146893044)
                {
                    result += ", Can´t logon to the active directory";
                    WEL.Error(result);
                    m_Log.Error(result, e);
                    return -1;
                }
                else if (e.ExtendedError == 8406)
                {
                    result += ", DNPath not found in AD.";
                    WEL.Error(result);
                    m_Log.Error(result, e);
                    return -1;
                }
                else
                {
                    result += ", Unexpected.";
                    WEL.Error(result);
                    m_Log.Error(result, e);
                    return -1;
                }
            }
            catch (COMException comEx)
            {
                // Only this code is downgraded to a warning. It falls through to return 0, so the
                // user is skipped without an error status and without raising m_ADErrorCounter.
                // Other COM codes return -1.
                if (comEx.ErrorCode == -2147463168) // bad address, but needs also "useSSL" in XML - mostly Admin has no permission on the AD
                {
                    WEL.Warn("InteropService COMException occurred (possible permission problem) while reading user " + user.sUserName + ": " + comEx.Message);
                    m_Log.Warn("InteropService COMException occurred (possible permission problem) while reading user " + user.sUserName + ", DN=" + user.sDNPath + ": " + comEx.Message, comEx);
                    // we ignore this Error - User will be skipped, Admin has no access to u
                }
                else
                {
                    WEL.Error("InteropService COMException occurred while reading user " + user.sUserName + ": " + comEx.Message);
                    m_Log.Error("InteropService COMException occurred while reading user " + user.sUserName + ", DN=" + user.sDNPath + ": " + comEx.Message, comEx);
                    return -1;
                }
            }
            catch (Exception e)
            {
                // Returns -1 without raising m_ADErrorCounter, so the cycle still reports
                // ERR_AD_CONNECT through the negative result.
                WEL.Error("ActiveDirectory error occurred while reading user " + user.sUserName + ": " + e.Message);
                m_Log.Error("ActiveDirectory error occurred while reading user " + user.sUserName + ", DN=" + user.sDNPath + ": " + e.Message, e);
                return -1;
            }

            return 0;
        }

        /// <summary>
        /// An empty path means the application base directory. A missing file is not an error:
        /// configFile stays null and Init receives null, and Init's result alone decides success.
        /// Only a failure while opening or parsing an existing file returns false directly.
        /// </summary>
        private bool ReadConfiguration(string path)
        {
            XDocument configFile = null;
            try
            {
                if (path.Length == 0)
                {
                    path = AppDomain.CurrentDomain.BaseDirectory;
                }
                // The file name is joined with a backslash, so "C:\cfg" becomes
                // "C:\cfg\calendarreplicationconfig.xml".
                if (File.Exists(path + "\\calendarreplicationconfig.xml"))
                {
                    m_Log.Debug("Read calendarreplicationconfig.xml from path: {0}", path);
                    var textReader = File.OpenText(path + "\\calendarreplicationconfig.xml");
                    configFile = XDocument.Load(textReader);
                    textReader.Close();
                    m_Log.Debug("Read calendarreplicationconfig.xml from path: {0} successful read.", path);
                }
            }
            catch (Exception e)
            {
                WEL.Exception("Exception opening configuration file: " + e.Message, e);
                m_Log.Error("Exception during open the calendarreplicationconfig.xml file", e.Message);
                m_Log.Error("Exception during open the calendarreplicationconfig.xml file", e);
                return false;
            }
            // Replaces the configuration built from the log level even when no file was found,
            // which is why Start configures the logger again afterwards.
            replicatorConfiguration = new Configuration();
            return replicatorConfiguration.Init(configFile);
        }

        /// <summary>
        /// Adjusts NLog from replicatorConfiguration, reusing any loaded NLog configuration.
        /// Because it runs more than once, it edits the first existing file target and matching
        /// rules and only adds a target or a rule when none exists. Errors are logged and
        /// swallowed.
        /// </summary>
        private void ConfigurateLogger()
        {
            try
            {
                var logLevel = Common.GetLogLevel(replicatorConfiguration.ConfigurationDataGeneral.LogLevel);

                var config = NLog.LogManager.Configuration != null ?
                   NLog.LogManager.Configuration :
                   new NLog.Config.LoggingConfiguration();

                NLog.Targets.FileTarget file = null;

                try
                {
                    // Only the first FileTarget is adjusted; break stops the scan after it.
                    foreach(NLog.Targets.Target t in config.AllTargets)
                    {
                        if (t is NLog.Targets.FileTarget)
                        {
                            file = (NLog.Targets.FileTarget)t;
                            var path = file.FileName.Render(NLog.LogEventInfo.CreateNullEvent());
                            if (!string.IsNullOrEmpty(replicatorConfiguration.ConfigurationDataGeneral.LogFilePath))
                            {
                                path = replicatorConfiguration.ConfigurationDataGeneral.LogFilePath + "\\EWSLog.txt";
                                // Collapses doubled separators, e.g. "D:\logs\" + "\EWSLog.txt"
                                // gives "D:\logs\EWSLog.txt".
                                path = path.Replace("\\\\","\\");
                                file.FileName = path;
                            }

                            // LogRolloverSize is multiplied by 1024*1000, so 10 gives 10,240,000
                            // bytes before archiving. Rolling numbering keeps at most
                            // LogRolloverFiles archives.
                            file.ArchiveAboveSize = replicatorConfiguration.ConfigurationDataGeneral.LogRolloverSize * 1024 * 1000;
                            file.ArchiveNumbering = NLog.Targets.ArchiveNumberingMode.Rolling;
                            file.MaxArchiveFiles = replicatorConfiguration.ConfigurationDataGeneral.LogRolloverFiles;
                            break;
                        }                       
                    }
                }
                catch (Exception)
                {
                    // ignored
                }

                if (file == null)
                {
                    file = new NLog.Targets.FileTarget();
                    if (!string.IsNullOrEmpty(replicatorConfiguration.ConfigurationDataGeneral.LogFilePath))
                    {
                        var path = (replicatorConfiguration.ConfigurationDataGeneral.LogFilePath + "\\EWSLog.txt");
                        path = path.Replace("\\\\","\\");
                        file.FileName = path;
                    }
                    else
                    {
                        // Without LogFilePath the log goes to logs\EWSLog.txt under the
                        // application base directory.
                        var path = $"{AppDomain.CurrentDomain.BaseDirectory}" + "\\logs\\EWSLog.txt";
                        path = path.Replace("\\\\","\\");
                        file.FileName = path;
                    }
                    // The default layout is applied only to a target created here; an existing
                    // FileTarget keeps its own layout.
                    file.Layout = m_sDefaultlayout;
                    file.ArchiveAboveSize = replicatorConfiguration.ConfigurationDataGeneral.LogRolloverSize * 1024 * 1000;
                    file.ArchiveNumbering = NLog.Targets.ArchiveNumberingMode.Rolling;
                    file.MaxArchiveFiles = replicatorConfiguration.ConfigurationDataGeneral.LogRolloverFiles;

                    // Registering the target under "file" adds it to the configuration so the
                    // rules below can write to it.
                    config.AddTarget("file", file);
                }

                NLog.Config.LoggingRule debugRule = null;
                NLog.Config.LoggingRule warnRule = null;
                foreach (NLog.Config.LoggingRule rule in config.LoggingRules)
                {
                    // A case-insensitive substring match on "calendarreplicator".
                    // EnableLoggingForLevel turns on that single level in addition to those
                    // already enabled, so it can add a level but never removes one.
                    if (rule.LoggerNamePattern.ToLower().IndexOf("calendarreplicator") >= 0)
                    {
                        debugRule = rule;
                        debugRule.EnableLoggingForLevel(logLevel);
                    }
                    else if (rule.LoggerNamePattern.Equals("*"))
                    {
                        // The exact "*" rule gets Warn added in the same additive way.
                        warnRule = rule;
                        warnRule.EnableLoggingForLevel(NLog.LogLevel.Warn);
                    }
                }

                if (debugRule == null)
                {
                    // This pattern covers loggers in this namespace at logLevel and above,
                    // including m_Log, whose name is the full class name.
                    debugRule = new NLog.Config.LoggingRule("Jallavik.Client.CalendarReplicator.*", logLevel, file);
                    config.LoggingRules.Add(debugRule);
                    m_Log.Debug("NLog LoggingRole, add successful.", debugRule.ToString());
                }

                if (warnRule == null)
                {
                    // The catch-all rule sends Warn and above from any logger to the same file.
                    warnRule = new NLog.Config.LoggingRule("*", NLog.LogLevel.Warn, file);
                    config.LoggingRules.Add(warnRule);
                }

                // Assigning the configuration makes NLog apply the changed targets and rules to
                // loggers already created.
                NLog.LogManager.Configuration = config;

                m_Log.Debug("NLog successful configured, LogFile: {0}", file.FileName);
                WEL.Info("NLog successful configured, LogFile: " + file.FileName);
            }
            catch (Exception e)
            {
                WEL.Exception("Error occured during the configuration of nLog: " + e.Message, e);
                m_Log.Error("Error occured during the configuration of n_Log: ", e.Message);
                m_Log.Error("Error occured during the configuration of n_log", e);
            }
        }
        #endregion

        #region Attributes

        /// <summary>
        /// Semicolon-separated fields: UTC timestamp; process:thread/GC memory; upper-case level;
        /// calling method; message; exception with up to three inner levels; then the full callsite
        /// and stack trace.
        /// </summary>
        private const string m_sDefaultlayout = "${longdate:universalTime=true};[${processid}:${threadid}/${gc:property=TotalMemory}];${level:upperCase=true};${callsite:className=false:includeSourcePath=false:methodName=true};${message};${exception:format=Message,StackTrace:innerFormat=Type,Method,Message,StackTrace:maxInnerExceptionLevel=3:innerExceptionSeperator=//};${callsite} *** [${stacktrace}]";

        /// <summary>
        /// True while Replicate runs; the Elapsed handler reads it to skip overlapping cycles.
        /// </summary>
        private bool m_replicationInProcess;
        /// <summary>
        /// Set only by the constructor that takes arguments; selects whether OnStart uses the
        /// stored values below.
        /// </summary>
        private bool m_useConstructorWithArgs;
        /// <summary>
        /// Initialized so the "-removeAll" path has an instance to call; replaced in Start and
        /// ReadConfiguration.
        /// </summary>
        private Configuration replicatorConfiguration = new Configuration();
        /// <summary>
        /// Null until Start gets past configuration, and reset to null in OnStop.
        /// </summary>
        private Timer replicationIntervalTimer;

        private Logger m_Log = LogManager.GetCurrentClassLogger();
        private string m_configFilePath = "";
        /// <summary>
        /// Meaningful only when m_useConstructorWithArgs is set, together with m_configFilePath.
        /// </summary>
        private NLog.LogLevel m_logLevel;
        /// <summary>
        /// The user and appointment counters are reset per tick in the Elapsed handler, the AD
        /// error counter at the start of Replicate.
        /// </summary>
        private int m_UserCounter;
        private int m_AppointmentCounter;
        private int m_ADErrorCounter;

        #endregion

        /// <summary>
        /// EWS calls this for each trace message once Replicate enables tracing. Messages go out at
        /// Debug level, so they appear only when debug is enabled for this class's logger.
        /// </summary>
        public void Trace(string traceType, string traceMessage)
        {
            m_Log.Debug("EWS Trace: {0} - {1}", traceType, traceMessage);
        }
    }
}
