/*
 * Connects to a CTI server, logs on with a token, reads the settings, builds an
 * MSTeamsPresenceProvider, and then runs an admin auth, a one-off test, or the normal service. In
 * normal service a repeating timer polls presences for the user list the server accepted and sends
 * only states that changed; when enabled, presence pushed by the server is forwarded to the
 * provider. Start runs Connect once from a one-shot timer. A disconnect drops the provider, the
 * user list and the last-sent cache, then retries Connect every 5 seconds until one succeeds,
 * unless Exit has set the quitting flag. Poll and the supported-users update share the user list
 * under one lock.
 */
using BradaZa;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Microsoft.Identity.Client;
using static MSTeamsPresenceProvider.MSTeamsPresenceProvider;
using LogLevel = NLog.LogLevel;

namespace MSTeamsPresenceProvider
{

    public class ExternalServiceProvider
    {
        private static readonly NLog.Logger m_Log = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// When true, Connect runs only the provider's admin authorization and then asks the
        /// application to exit.
        /// </summary>
        public bool AuthOnly = false;
        /// <summary>
        /// When true, Connect runs connectivity and provider checks and then ends the process, with
        /// code -10 if no users are supported and 0 otherwise.
        /// </summary>
        public bool TestOnly = false;
        private CtiServerConnection m_UCServer;
        private MSTeamsPresenceProvider m_provider;
        private System.Timers.Timer m_reconnectTimer;
        private System.Timers.Timer m_pollingTimer;
        /// <summary>
        /// Set by Exit so that OnDisconnect stops scheduling reconnects.
        /// </summary>
        private bool m_bQuitting = false;
        /// <summary>
        /// The ids the server accepted through DispatchSupportedUsers; replaced under
        /// m_usersToPollLock and set to null on disconnect.
        /// </summary>
        private string[] m_usersToPoll = null;
        private readonly object m_usersToPollLock = new object();
        public string AuthToken = null;
        /// <summary>
        /// Last state sent for each user id, so Poll sends only changes; e.g. if a was last sent 3
        /// and polls 3 again, a is not sent.
        /// </summary>
        Dictionary<string, int> m_lastDispatch = new Dictionary<string, int>();

        public void Start()
        {
            m_UCServer = new CtiServerConnection();

            m_UCServer.OnDisconnect += UCServer_OnDisconnect;
            m_UCServer.protocol.DoUpdateSupportedUsers += UCServer_DoUpdateSupportedUsers;

            // A 1 ms one-shot timer makes the first Connect run on a timer thread rather than
            // inside Start.
            m_reconnectTimer = new System.Timers.Timer(1);
            m_reconnectTimer.Elapsed += Connect;
            m_reconnectTimer.AutoReset = false;
            m_reconnectTimer.Start();
        }

        private void Connect(object sender, System.Timers.ElapsedEventArgs e)
        {
            m_Log.Info("connecting");

            // Watchdog that asks the whole application to exit if connecting takes longer than
            // twice the connection timeout; it is stopped only after a successful connect.
            var timeoutHappened = new System.Timers.Timer();
            timeoutHappened.Elapsed += (sender2, args) =>
            {
                m_Log.Info("Connection Timeout");
                System.Windows.Forms.Application.Exit();
            };
            timeoutHappened.Interval = CtiServerConnection.Timeout * 2; // adding a safety margin for othe things to wrap up
            timeoutHappened.Start();

            if (m_UCServer.Connect() == 0)
            {
                m_Log.Info("connected");
                timeoutHappened.Stop();
                // Stops the repeating timer from OnDisconnect so Connect is not called again once
                // connected.
                m_reconnectTimer.Stop();

                if (m_UCServer.LogonService(AuthToken))
                {
                    m_Log.Info("authenticated");
                }
                else
                {
                    m_Log.Error("auth failed");
                    // Exit only posts a quit request, so return here instead of going on unauthenticated.
                    System.Windows.Forms.Application.Exit();
                    return;
                }

                var settings = m_UCServer.GetSettings();
                m_Log.Info(string.Format("settings: TenantID:{0} PollingRate:{1} TokenCache(length):{2} bGetFromTeams:{3} bSendToTeams:{4} iLogLevel:{5}", settings.TenantID, settings.PollingRate, settings.TokenCache.Length, settings.bGetFromTeams, settings.bSendToTeams, settings.iLogLevel));
                // The server's log level replaces the global NLog threshold;
                // JallavikLogLevelToNLog maps the number.
                NLog.LogManager.GlobalThreshold = JallavikLogLevelToNLog(settings.iLogLevel);

                // A new provider is built for each connection; OnDisconnect drops the previous
                // one.
                m_provider = new MSTeamsPresenceProvider(m_UCServer);

                if (AuthOnly)
                {
                    m_Log.Info("authadmin");
                    var authTask = m_provider.AuthAdmin(settings);
                    // Blocks this timer thread until the admin authorization finishes, so the exit
                    // request comes only after it.
                    authTask.Wait();
                    System.Windows.Forms.Application.Exit();
                    return;
                }

                if (TestOnly)
                {
                    //test connection:
                    DoConnectionTest(settings);

                    var testInitTask = m_provider.Init(settings);
                    testInitTask.Wait();
                    m_Log.Info("provider init done");

                    var supportedUsers = m_provider.GetAllSupportedUsers();
                    m_Log.Info(string.Format("supported users: {0}", supportedUsers?.Length));
                    if (supportedUsers.Length == 0)
                    {
                        // Ends the test run with exit code -10 when the provider offers no users.
                        Environment.Exit(-10);
                    }

                    if (settings.bGetFromTeams)
                    {
                        m_Log.Info("getting own presence");
                        var ownPresence = m_provider.GetPresenceForMeUser();
                        m_Log.Info(string.Format("supported users: {0}", ownPresence));
                    }

                    if (settings.bSendToTeams)
                    {
                        m_Log.Info("setting own presence");
                        m_provider.TestSetPresence();
                    }

                    Environment.Exit(0);
                    return;
                }

                var initTask = m_provider.Init(settings);
                initTask.Wait();
                m_Log.Info("provider init done");

                string[] offeredUsers = m_provider.GetAllSupportedUsers();
                m_Log.Info(string.Format("supported users: {0}", offeredUsers?.Length));
                // The server answers with the ids it wants polled out of those offered, and that
                // answer becomes the polling list.
                m_usersToPoll = m_UCServer.DispatchSupportedUsers(offeredUsers);
                m_Log.Info(string.Format("m_usersToPoll users: {0}", m_usersToPoll?.Length));
                if (m_usersToPoll == null || m_usersToPoll.Length == 0)
                {
                    // With an empty or null list the process sleeps one minute and then ends with
                    // exit code 0.
                    int restartWaitMs = 60 * 1000;
                    var msg = string.Format("no users supported, restarting in {0} ms", restartWaitMs);
                    m_Log.Error(msg);
                    System.Threading.Thread.Sleep(restartWaitMs);
                    Environment.Exit(0);
                    return;
                }
                foreach (var user in m_usersToPoll)
                {
                    m_Log.Info("user: " + user);
                }

                //cleanup existing timer:
                if (m_pollingTimer != null)
                {
                    // Stops a timer left from an earlier connect before a new one takes its place
                    // below.
                    m_pollingTimer.Stop();
                }
                if (settings.bGetFromTeams)
                {
                    //clear all presences
                    m_Log.Info(string.Format("resetting presences for {0} users.", m_usersToPoll?.Length));
                    // Every polled user is first set to state 0 so no stale state survives from an
                    // earlier run, and the last-sent cache is emptied so the next poll sends all.
                    m_UCServer.SetPresences(m_usersToPoll.Select(x => new PresenceTuple(x, 0)));
                    m_lastDispatch.Clear();

                    //create new timer:
                    m_Log.Info("starting polling...");
                    // PollingRate is in seconds, e.g. 30 gives a 30000 ms interval; AutoReset
                    // defaults to true, so the timer repeats.
                    m_pollingTimer = new System.Timers.Timer(m_provider.Settings.PollingRate * 1000);
                    m_pollingTimer.Elapsed += Poll;
                    m_pollingTimer.Start();
                }
                else
                {
                    m_Log.Info("no polling, disabled.");
                }

                if (settings.bSendToTeams)
                {
                    m_Log.Info("starting eventing");
                    // From here on, presence changes pushed by the server reach the provider
                    // through UCServer_OnSetExternalPresence.
                    m_UCServer.OnSetExternalPresence += UCServer_OnSetExternalPresence;
                }
                else
                {
                    m_Log.Info("no eventing, disabled.");
                }
            }
        }

        /// <summary>
        /// Builds a tuple per polled user, lets the provider fill in the states, and sends only
        /// users never sent or whose state changed, recording what was sent. E.g. cache {a:2}, poll
        /// gives a=2 and b=1: only b is sent, and the cache becomes {a:2, b:1}.
        /// </summary>
        private void Poll(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Locks the same object as UCServer_DoUpdateSupportedUsers, which replaces the array.
            lock (m_usersToPollLock)
            {
                if (m_provider != null && m_usersToPoll?.Length > 0)
                {
                    m_Log.Info(string.Format("PollingTimer_Elapsed, polling {0} users", m_usersToPoll?.Length));
                    // The state 0 is only a starting value; GetPresenceForUsers returns nothing
                    // used here, so the states are read back from these same tuple objects.
                    var presences = m_usersToPoll.Select(x => new PresenceTuple(x, 0)).ToArray();
                    m_provider.GetPresenceForUsers(presences);
                    // ToList fixes the change set before the cache is updated; a lazy Where would
                    // be evaluated again after the loop and find nothing changed.
                    var dispatch = presences.Where(x => !m_lastDispatch.ContainsKey(x.Id) || x.State != m_lastDispatch[x.Id]).ToList();
                    foreach (var data in dispatch)
                    {
                        m_lastDispatch[data.Id] = data.State;
                    }
                    m_Log.Info(string.Format("PollingTimer_Elapsed dispatching {0} users", dispatch.Count()));
                    // Called even when nothing changed, with an empty list.
                    m_UCServer.SetPresences(dispatch);
                    m_Log.Info("PollingTimer_Elapsed done");
                }
            }
        }

        /// <summary>
        /// Forwards a presence set on the server side to Teams, and does nothing while no provider
        /// exists between a disconnect and the next connect.
        /// </summary>
        private void UCServer_OnSetExternalPresence(object sender, PresenceTuple tuple)
        {
            if (m_provider != null)
            {
                m_provider.SetPresenceForUser(tuple);
            }
        }

        /// <summary>
        /// Runs when the server asks for the supported users again: it offers the provider's
        /// current list and takes the server's answer as the new polling list. It holds the same
        /// lock as Poll so a poll and a list change never overlap. Ids new to the list are not in
        /// m_lastDispatch yet, so the next poll sends them.
        /// </summary>
        private void UCServer_DoUpdateSupportedUsers(object sender, AsnDoUpdateSupportedUsersArgument argument)
        {
            lock (m_usersToPollLock)
            {
                string[] supportedUsers = m_provider.GetAllSupportedUsers();

                m_Log.Info(string.Format("supported users: {0}", supportedUsers?.Length));
                m_usersToPoll = m_UCServer.DispatchSupportedUsers(supportedUsers);
                m_Log.Info(string.Format("m_usersToPoll users: {0}", m_usersToPoll?.Length));
                foreach (var user in m_usersToPoll)
                {
                    m_Log.Info("user: " + user);
                }
            }
        }
        
        /// <summary>
        /// Drops all per-connection state, including the last-sent cache so the next connect sends
        /// every state again. Unless Exit was called, it starts a repeating 5 s timer that calls
        /// Connect, and Connect stops it on success.
        /// </summary>
        private void UCServer_OnDisconnect(object sender, EventArgs e)
        {
            if (m_pollingTimer != null)
            {
                m_pollingTimer.Stop();
            }
            m_pollingTimer = null;

            m_provider = null;

            m_usersToPoll = null;

            m_lastDispatch.Clear();

            if (!m_bQuitting)
            {
                if (m_reconnectTimer != null)
                {
                    m_reconnectTimer.Stop();
                }
                m_reconnectTimer = new System.Timers.Timer(5000);
                m_reconnectTimer.Elapsed += Connect;
                m_reconnectTimer.Start();
            }
        }

        /// <summary>
        /// Called when the window closes; the flag stops further reconnects, and stopping both
        /// timers halts polling and any pending reconnect.
        /// </summary>
        public void Exit()
        {
            m_bQuitting = true;

            if (m_pollingTimer != null)
            {
                m_pollingTimer.Stop();
            }

            if (m_reconnectTimer != null)
            {
                m_reconnectTimer.Stop();
            }
        }
        /// <summary>
        /// Maps the server's log level 0 to 4 onto Fatal, Error, Warn, Info and Trace, so Debug is
        /// never chosen; any other value, e.g. 7 or -1, gives Info.
        /// </summary>
        public static LogLevel JallavikLogLevelToNLog(int iLoglevelJallavik)
        {
            switch (iLoglevelJallavik)
            {
                case 0: return LogLevel.Fatal;
                case 1: return LogLevel.Error;
                case 2: return LogLevel.Warn;
                case 3: return LogLevel.Info;
                case 4: return LogLevel.Trace;
                default: return LogLevel.Info;
            }
        }

        /// <summary>
        /// Fetches a plain web page and the Graph API root through the proxy-aware client built
        /// from settings, and logs their sizes; any failure is logged at Info. Being async void, it
        /// is not awaited by Connect, so its log lines can come after the later test steps.
        /// </summary>
        private async void DoConnectionTest(MSTeamsSettings settings)
        {
            try
            {
                IMsalHttpClientFactory httpFactory = new HttpFactoryWithProxy(settings);

                var client = httpFactory.GetHttpClient();
                var examplePage = await client.GetStringAsync("http://www.example.com");
                m_Log.Info(string.Format("http://www.example.com : {0} bytes", examplePage.Length));

                var graphPage = await client.GetStringAsync("https://graph.microsoft.com/v1.0/");
                m_Log.Info(string.Format("https://graph.microsoft.com/v1.0/ : {0} bytes", graphPage.Length));
            }
            catch (Exception e)
            {
                m_Log.Info(e);
            }
        }
    }

}
