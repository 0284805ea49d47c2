/*
 * Bridges a CTI server's integer presence states and Microsoft Graph presence for the users of one
 * tenant. Init stores the settings and builds two Graph clients. The delegated client uses a user
 * token from MSAL; the app client uses a client-secret credential. Init then pages through all
 * users to fill a case-insensitive map from principal name, optionally rewritten by
 * usermatching.csv, to directory id. The public synchronous methods look up that map, block on the
 * async Graph calls and translate between Graph availability/activity strings and the integer
 * state. Reads go through the delegated client; sets and clears go through the app client, and
 * settings round-trip to the server as an ASN.1 structure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using System.Xml.Serialization;
using IxmeRen;
using BradaZa;
using Microsoft.Graph;
using System.Diagnostics.Tracing;
using System.IO;

using NLog;
using System.Runtime.Remoting.Lifetime;
using Azure.Identity;
using System.Threading;
using Azure.Core.Pipeline;
using Microsoft.Identity.Client;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.Net.Http;
using System.Net.Http.Headers;
using Azure.Core;

namespace MSTeamsPresenceProvider
{
    public class MSTeamsPresenceProvider
    {
        /// <summary>
        /// Reads Settings on every access, so replacing Settings later changes the id that both
        /// clients and the presence session calls use; an empty or null clientID yields the fixed
        /// literal instead.
        /// </summary>
        private  string ClientId { get {return (string.IsNullOrEmpty (Settings.clientID))? "YOUR_CLIENT_ID": Settings.clientID; } }
        private  string ClientSecret {  get  {return (string.IsNullOrEmpty(Settings.clientSecret)) ? "YOUR_CLIENT_SECRET": Settings.clientSecret; } }

        /// <summary>
        /// Base states occupy 0 to 4 and the two hex values are single bits ORed on top, so a state
        /// is one base value plus at most one call flag; for example Busy while in a call is 2 |
        /// 0x04000000 = 0x04000002.
        /// </summary>
        const int PRESENCE_UNKNOWN = 0;
        const int PRESENCE_AVAILABLE = 1;
        const int PRESENCE_BUSY = 2;
        const int PRESENCE_AWAY = 3;
        const int PRESENCE_DND = 4;
        const int PRESENCE_IN_CONFERENCE_CALL = 0x00020000;
        const int PRESENCE_ON_THE_PHONE = 0x04000000;

        private CtiServerConnection m_UCServer;

        /// <summary>
        /// The delegated client reads users and presence with the signed-in account's token, while
        /// the app client sets and clears presence with the application credential.
        /// </summary>
        GraphServiceClient _delegateService, _appService;

        /// <summary>
        /// Keys are principal names or their usermatching replacements, compared ignoring case;
        /// values are directory ids used in every Graph call, and GetAllUsers clears it before
        /// refilling.
        /// </summary>
        Dictionary<string, string> _mapEmailToAzureID = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        internal MSTeamsSettings Settings = new MSTeamsSettings();

        public static readonly NLog.Logger m_Log = LogManager.GetCurrentClassLogger();

        public MSTeamsPresenceProvider (CtiServerConnection UCServer)
        {
            m_UCServer = UCServer;
        }

        /// <summary>
        /// Returns 0 on success, -1 without a tenant, and -34 if building the clients or listing
        /// users throws; the delegated client has to exist before GetAllUsers runs, and passing
        /// false means no sign-in window is opened here.
        /// </summary>
        internal async Task<int> Init(MSTeamsSettings settings)
        {
            Settings = settings;
            if (string.IsNullOrEmpty (Settings.TenantID))
            {
                m_Log.Error("error: no tenant");
                return -1;
            }

            IEnumerable<User> userList = null;
            try
            {
                m_Log.Info("creating delegateService");
                _delegateService = await GetGraphServiceClientDelegate(false);
                m_Log.Info(string.Format("creating delegateService done: {0}", _delegateService));

                m_Log.Info("creating appService");
                _appService = GetGraphServiceClientApplication();
                m_Log.Info(string.Format("creating delegateService done {0}", _appService));

                m_Log.Info ("getting users");

                userList = await GetAllUsers(_delegateService);
                m_Log.Info(string.Format("GetAllUsers {0}", userList?.Count()));
            }
            catch (Exception ex)
            {
                m_Log.Error(string.Format("Exception: {0}", ex));
                return -34;
            }

            Dictionary<string, string> usermatching = new Dictionary<string, string>();
            string dir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string filename = Path.Combine(dir, "usermatching.csv");
            if (File.Exists(filename))
            {
                m_Log.Info("usermatching.csv found");
                try
                {
                    foreach (var line in File.ReadAllLines(filename))
                    {
                        var pair = line.Split(',').ToArray();
                        usermatching[pair[0]] = pair[1];
                    }
                }
                catch (Exception ex)
                {
                    m_Log.Info(string.Format("usermatching.csv parse error: {0}", ex));
                }
            }

            // Users without a principal name are skipped, and when two users produce the same key
            // the later one overwrites the earlier id.
            foreach (var user in userList)
            {
                if (string.IsNullOrEmpty(user.UserPrincipalName))
                {
                    continue;
                }
                string mail = user.UserPrincipalName;
                if (usermatching.ContainsKey(mail))
                {
                    m_Log.Info ("usermatching " + mail + " -> " + usermatching[mail]);
                    mail = usermatching[mail];
                }
                _mapEmailToAzureID[mail] = user.Id;
            }
            return 0;
        }

        public string[] GetAllSupportedUsers()
        {
            // Returns a copy of the current keys, so later changes to the map do not alter the
            // returned array.
            return _mapEmailToAzureID.Keys.ToArray();
        }

        /// <summary>
        /// An unknown key returns PRESENCE_UNKNOWN without a Graph call; otherwise the caller
        /// blocks until the request finishes, and a null presence also maps to PRESENCE_UNKNOWN.
        /// </summary>
        public int GetPresenceForUser(string id)
        {
            if (!_mapEmailToAzureID.ContainsKey(id))
            {
                m_Log.Warn("id not found: " + id);
                return PRESENCE_UNKNOWN;
            }
            Task<Presence> task = GetPresenceForID(_delegateService, _mapEmailToAzureID[id]);
            task.Wait();
            var presence = task.Result;
            m_Log.Info(string.Format("GetPresenceForUser {0}: {1}", id, presence));
            return MSPresenceToJallavikPresence(presence);
        }

        /// <summary>
        /// Writes each tuple's State in place and blocks; the returned value is the 0 produced by
        /// GetPresencesForIDs.
        /// </summary>
        public int GetPresenceForUsers (PresenceTuple[] usersToPresence)
        {
            Task<int> task = GetPresencesForIDs (_delegateService, usersToPresence);
            task.Wait();
            return task.Result;
        }

        /// <summary>
        /// Reads presence of the account that signed in to the delegated client rather than a
        /// looked-up user.
        /// </summary>
        public int GetPresenceForMeUser()
        {
            Task<Presence> task = GetPresenceForMeID(_delegateService);
            task.Wait();
            Presence presence = task.Result;
            m_Log.Info(string.Format("GetPresenceForMeID: {0}", presence));
            return MSPresenceToJallavikPresence(presence);
        }

        /// <summary>
        /// A State of 0 clears this application's presence session for the user; any other value is
        /// translated and set, both through the app client and blocking until done.
        /// </summary>
        public void SetPresenceForUser(PresenceTuple presence)
        {
            if (!_mapEmailToAzureID.ContainsKey(presence.Id))
            {
                m_Log.Warn("id not found: " + presence.Id);
                return;
            }

            Task task;
            if (presence.State == 0)
            {
                task = DeletePresenceForID(_appService, _mapEmailToAzureID[presence.Id]);
            }
            else
            {
                task = SetPresenceForID(_appService, _mapEmailToAzureID[presence.Id], presence.State);
            }
            task.Wait();
        }

        /// <summary>
        /// Resolves the signed-in account's id, sets state 1, which maps to Available/Available
        /// because no call bit is set, and then clears it again.
        /// </summary>
        public void TestSetPresence()
        {
            Task<string> task = GetMeUserID(_delegateService);
            task.Wait();
            string meUserId = task.Result;
            m_Log.Warn("me user id: " + meUserId);
            SetPresenceForID(_appService, meUserId, 1).Wait();
            DeletePresenceForID(_appService, meUserId).Wait();
        }

        /// <summary>
        /// Emptying TokenCache before building the client leaves silent acquisition without an
        /// account, so the interactive consent path runs. A presence read with a 30-second limit
        /// then checks the new token before the settings are pushed to the server. Returns -1 if no
        /// client was built or any step throws.
        /// </summary>
        public async Task<int> AuthAdmin (MSTeamsSettings settings)
        {
            Settings = settings;
            Settings.TokenCache = "";
            try
            {
                _delegateService = await GetGraphServiceClientDelegate(true);
                if (_delegateService == null)
                {
                    return -1;
                }
                _delegateService.Me.Presence.Request().GetAsync(new CancellationTokenSource(TimeSpan.FromSeconds(30)).Token).Wait();

                SaveSettings();
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                return -1;
            }
            return 0;
        }


        public void SaveSettings()
        {
            // Sends the whole current Settings object, including the token cache string, to the
            // server connection.
            m_UCServer.SetSettings(Settings);
        }


        /// <summary>
        /// Tries a silent token for the first cached account with a 5-second cancel. On
        /// MsalUiRequiredException it falls back to interactive consent only when bInteractive is
        /// true; any other failure returns null. The resulting token is attached to every Graph
        /// request by the provider below.
        /// </summary>
        public async Task<GraphServiceClient> GetGraphServiceClientDelegate (bool bInteractive)
        {
            m_Log.Info("begin GetGraphServiceClientDelegate");
            string[] scopes = new string[] { "User.Read", "User.ReadBasic.All", "Presence.Read", "Presence.Read.All" };

            var publicClientOptions = new PublicClientApplicationOptions
            {
                ClientId = ClientId,
                TenantId = Settings.TenantID,
                RedirectUri = "http://localhost",
                LogLevel = Microsoft.Identity.Client.LogLevel.Verbose
            };

            m_Log.Info("creating PublicClientApplicationBuilder");
            IMsalHttpClientFactory httpFactory = new HttpFactoryWithProxy(Settings);
            var pca =
                PublicClientApplicationBuilder
                .CreateWithApplicationOptions(publicClientOptions)
                .WithLogging((Microsoft.Identity.Client.LogLevel level, string message, bool containsPii) => m_Log.Debug(message), null, null, null)
                .WithHttpClientFactory(httpFactory)
                .Build();


            m_Log.Info("creating UserTokenCache");
            // Connects the MSAL user token cache to TokenCache together with this provider, before
            // GetAccountsAsync is called so that lookup can see restored accounts.
            TokenCache.EnableSerialization(pca.UserTokenCache, this);

            AuthenticationResult authResult = null;
            try
            {
                m_Log.Info("reading accounts");
                var accounts = await pca.GetAccountsAsync();
                m_Log.Info(string.Format("reading accounts: {0}", accounts?.Count()));

                // With an empty cache FirstOrDefault gives null, and MSAL then raises
                // MsalUiRequiredException, which routes to the interactive branch.
                authResult = await pca.AcquireTokenSilent(scopes, accounts.FirstOrDefault()).ExecuteAsync(new CancellationTokenSource(5000).Token);
                m_Log.Info(string.Format("authResult: {0}", authResult?.AccessToken?.Length));
            }
            catch (MsalUiRequiredException)
            {
                m_Log.Warn("MsalUiRequiredException");
                if (bInteractive)
                {
                    try
                    {
                        // Prompt.Consent forces the consent screen so the four delegated scopes
                        // are granted together.
                        authResult = await pca.AcquireTokenInteractive(scopes).WithPrompt(Prompt.Consent).ExecuteAsync();
                    }
                    catch (Exception ex)
                    {
                        m_Log.Error(ex);
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                return null;
            }

            GraphServiceClient delegateService = null;

            // Runs for each Graph request and reassigns the captured authResult, so a refreshed
            // token is reused by later requests. The refresh starts 5 seconds early: with expiry
            // at 12:00:00, a request at 11:59:56 gives 12:00:01 > 12:00:00 and refreshes. A failed
            // refresh is rethrown into the Graph call.
            var authProvider = new DelegateAuthenticationProvider(async (request) =>
            {
                if (DateTime.UtcNow.AddSeconds(5) > authResult.ExpiresOn)
                {
                    m_Log.Debug("expecting timeout");
                    try
                    {
                        m_Log.Debug("reading accounts");
                        var accounts = await pca.GetAccountsAsync();
                        m_Log.Debug(string.Format("reading accounts: {0}", accounts?.Count()));
                        authResult = await pca.AcquireTokenSilent(scopes, accounts.FirstOrDefault()).ExecuteAsync(new CancellationTokenSource(5000).Token);
                        m_Log.Debug(string.Format("authResult: {0}", authResult?.AccessToken?.Length));
                    }
                    catch (Exception ex)
                    {
                        m_Log.Error ("AcquireTokenSilent refresh error");
                        m_Log.Error(ex);
                        throw;
                    }
                }
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", authResult.AccessToken);
            });

            m_Log.Info("CreateDefaultHandlers");
            var delegatingHandlers = GraphClientFactory.CreateDefaultHandlers(authProvider);
            m_Log.Info("Creating httpCLient");
            // Combines the default Graph handlers with the auth provider above and routes traffic
            // through Settings.proxy, which may be null.
            delegateService = new GraphServiceClient(GraphClientFactory.Create(delegatingHandlers, "v1.0", "Global", Settings.proxy, null), "https://graph.microsoft.com/v1.0");
            m_Log.Info(string.Format("done: {0}", delegateService));

            return delegateService;
        }


        /// <summary>
        /// Uses the .default scope with a client-secret credential, so the client carries the
        /// application permissions granted to the app rather than delegated ones. Token traffic
        /// also uses Settings.proxy through its own handler.
        /// </summary>
        GraphServiceClient GetGraphServiceClientApplication()
        {
            string[] scopes = new string[] { "https://graph.microsoft.com/.default" };
            var httpclientHandler = new HttpClientHandler() { Proxy = Settings.proxy };
            var options = new TokenCredentialOptions { AuthorityHost = AzureAuthorityHosts.AzurePublicCloud, Transport = new HttpClientTransport(httpclientHandler) };

            var clientCertificateCredential = new ClientSecretCredential(Settings.TenantID, ClientId, ClientSecret, options);
            var authProvider = new TokenCredentialAuthProvider(clientCertificateCredential, scopes);


            GraphServiceClient appService = new GraphServiceClient(GraphClientFactory.Create(GraphClientFactory.CreateDefaultHandlers(authProvider), "v1.0", "Global", Settings.proxy, null), "https://graph.microsoft.com/v1.0");

            return appService;
        }

        /// <summary>
        /// Follows NextPageRequest until it is null, giving each page its own 30-second limit. Any
        /// failure logs and terminates the process with -21, so the trailing null return is never
        /// reached.
        /// </summary>
        async Task<IEnumerable<User>> GetAllUsers(GraphServiceClient graphClient)
        {
            try
            {
                _mapEmailToAzureID.Clear();

                List<User> users = new List<User>();
                var usersPage = await graphClient.Users.Request().GetAsync(new CancellationTokenSource(TimeSpan.FromSeconds(30)).Token);
                users.AddRange(usersPage.CurrentPage);

                while (usersPage.NextPageRequest != null)
                {
                    usersPage = await usersPage.NextPageRequest.GetAsync(new CancellationTokenSource(TimeSpan.FromSeconds(30)).Token);
                    users.AddRange(usersPage.CurrentPage);
                    m_Log.Info (string.Format ("GetAllUsers paging, users: {0}", users.Count));
                }

                return users;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                Environment.Exit(-21);
            }
            return null;
        }

        /// <summary>
        /// Fetches one user's presence by directory id with a 30-second limit; any failure
        /// terminates the process with -21.
        /// </summary>
        async Task<Presence> GetPresenceForID(GraphServiceClient graphClient, string id)
        {
            try
            {
                var result = await graphClient.Communications.Presences[id].Request().GetAsync(new CancellationTokenSource(TimeSpan.FromSeconds(30)).Token);
                /* Presence value definitions: https://docs.microsoft.com/en-us/graph/api/resources/presence?view=graph-rest-beta */
                return result;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                Environment.Exit(-21);
            }
            return null;
        }

        async Task<Presence> GetPresenceForMeID(GraphServiceClient graphClient)
        {
            try
            {
                // Uses the Me endpoint, which resolves to the delegated token's account.
                var result = await graphClient.Me.Presence.Request().GetAsync(new CancellationTokenSource(TimeSpan.FromSeconds(30)).Token);
                /* Presence value definitions: https://docs.microsoft.com/en-us/graph/api/resources/presence?view=graph-rest-beta */
                return result;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                Environment.Exit(-21);
            }
            return null;
        }

        /// <summary>
        /// Each key is first translated to a directory id outside the try, so a key missing from
        /// the map throws out of the task instead of exiting. The reverse dictionary maps id to
        /// tuple index; if two tuples share an id, only the last index is kept and updated.
        /// </summary>
        async Task<int> GetPresencesForIDs(GraphServiceClient graphClient, PresenceTuple[] usersToPresence)
        {
            Dictionary<string, int> dicIDtoIndex = new Dictionary<string, int>(usersToPresence.Length);
            string[] ids = new string[usersToPresence.Length];
            for (int i=0; i<usersToPresence.Count(); i++)
            {
                string id = _mapEmailToAzureID[usersToPresence[i].Id];
                ids[i] = id;
                dicIDtoIndex[id] = i;
            }

            try
            {
                // Each partition produced by ids.Page(600) is posted as one getPresencesByUserId
                // request, and any further result pages are followed with the same 30-second
                // limit.
                foreach (IEnumerable<string> partition in ids.Page(600))
                {
                    List<Presence> presences = new List<Presence>();
                    var presencesPage = await graphClient.Communications.GetPresencesByUserId(partition).Request().PostAsync(new CancellationTokenSource(TimeSpan.FromSeconds(30)).Token);
                    presences.AddRange(presencesPage.CurrentPage);
                    while (presencesPage.NextPageRequest != null)
                    {
                        presencesPage = await presencesPage.NextPageRequest.PostAsync(new CancellationTokenSource(TimeSpan.FromSeconds(30)).Token);
                        presences.AddRange(presencesPage.CurrentPage);
                    }

                    foreach (var presence in presences)
                    {
                        // Results are matched back by presence id, and tuples with no returned
                        // presence keep whatever State they already had.
                        int idx = dicIDtoIndex[presence.Id];
                        usersToPresence[idx].State = MSPresenceToJallavikPresence(presence);
                        m_Log.Trace(string.Format("{0} ({1}): {2}, {3} -> {4:x}", presence.Id, usersToPresence[idx].Id, presence.Availability, presence.Activity, MSPresenceToJallavikPresence(presence)));
                    }
                }

                return 0;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                Environment.Exit(-21);
            }
            return 0;
        }


        /* paramaters reference:
         * https://docs.microsoft.com/en-us/graph/api/presence-setpresence?view=graph-rest-beta
         */
        async Task SetPresenceForID(GraphServiceClient graphClient, string id, int state, Duration duration = null)
        {
            (var availability, var activity) = JallavikPresenceToMSPresence(state);
            // Translates the integer state into an availability/activity pair and posts it with
            // ClientId as the session id; a null duration sends none. Any failure terminates the
            // process with -20.
            m_Log.Debug("Presence.SetPresence " + id + " -> " + availability + ", " + activity);

            try
            {
                await graphClient.Users[id].Presence.SetPresence(availability, activity, ClientId, duration).Request().PostAsync(new CancellationTokenSource(TimeSpan.FromSeconds(30)).Token);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                Environment.Exit(-20);
            }
        }

        async Task DeletePresenceForID(GraphServiceClient graphClient, string id)
        {
            try
            {
                m_Log.Debug("Presence.ClearPresence " + id);
                // Clears only the presence session registered under ClientId, the same id that
                // SetPresenceForID uses.
                await graphClient.Users[id].Presence.ClearPresence(ClientId).Request().PostAsync(new CancellationTokenSource(TimeSpan.FromSeconds(30)).Token);
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                Environment.Exit(-20);
            }
        }

        async Task<string> GetMeUserID(GraphServiceClient graphClient)
        {
            try
            {
                m_Log.Debug("GetMeUserID");
                // Returns the signed-in account's directory id; a failure exits the process with
                // -20, so the empty string is never returned.
                var user = await graphClient.Me.Request().GetAsync(new CancellationTokenSource(TimeSpan.FromSeconds(30)).Token);
                return user.Id;
            }
            catch (Exception ex)
            {
                m_Log.Error(ex);
                Environment.Exit(-20);
            }
            return "";
        }

        /// <summary>
        /// Availability selects the base value and activity may OR in one call bit. Busy with
        /// InAMeeting gives 2 | 0x00020000 = 0x00020002, and Offline with InACall gives 0x04000000.
        /// Unlisted availability strings count as unknown.
        /// </summary>
        static int MSPresenceToJallavikPresence(Presence presence)
        {
            if (presence == null)
            {
                return PRESENCE_UNKNOWN;
            }
            int platformPresence = 0;
            switch (presence.Availability)
            {
                case "Available":
                case "AvailableIdle":
                    platformPresence = PRESENCE_AVAILABLE;
                    break;
                case "Away":
                case "BeRightBack":
                    platformPresence = PRESENCE_AWAY;
                    break;
                case "Busy":
                case "BusyIdle":
                    platformPresence = PRESENCE_BUSY;
                    break;
                case "DoNotDisturb":
                    platformPresence = PRESENCE_DND;
                    break;
                case "Offline":
                case "PresenceUnknown":
                default:
                    platformPresence = PRESENCE_UNKNOWN;
                    break;
            }

            // Call bits are added regardless of the base value, so an unknown availability can
            // still carry a call flag.
            switch (presence.Activity)
            {
                case "InACall":
                case "Presenting":
                    platformPresence |= PRESENCE_ON_THE_PHONE;
                    break;
                case "InAConferenceCall":
                case "InAMeeting":
                    platformPresence |= PRESENCE_IN_CONFERENCE_CALL;
                    break;
            }
            return platformPresence;
        }

        /// <summary>
        /// Looks only at the two call bits, and the phone bit wins when both are set: 0x04020002
        /// becomes Busy/InACall. Every state without a call bit, including Busy, Away and DND,
        /// becomes Available/Available.
        /// </summary>
        static Tuple<string, string> JallavikPresenceToMSPresence(int state)
        {
            if ((state & PRESENCE_ON_THE_PHONE) > 0)
            {
                return new Tuple<string, string> ("Busy", "InACall");
            }
            if ((state & PRESENCE_IN_CONFERENCE_CALL) > 0)
            {
                return new Tuple<string, string>("Busy", "InAConferenceCall");
            }
            return new Tuple<string, string>("Available", "Available");
        }

        /// <summary>
        /// The HttpClient is static and built only by the first instance, so its proxy is fixed
        /// from the first Settings passed, and later instances share that client.
        /// </summary>
        public class HttpFactoryWithProxy : IMsalHttpClientFactory
        {
            private static HttpClient _httpClient = null;

            public HttpFactoryWithProxy (MSTeamsSettings Settings)
            {
                if (_httpClient == null)
                {
                    var proxy = Settings.proxy;
                    _httpClient = new HttpClient(new HttpClientHandler() { Proxy = proxy });
                }
            }

            public HttpClient GetHttpClient()
            {
                return _httpClient;
            }
        }

        /// <summary>
        /// Field defaults apply until FromASN1 or Init replaces the object.
        /// </summary>
        public class MSTeamsSettings
        {
            public bool bEnabled = true;
            public string TenantID = "";
            public int PollingRate = 5;
            public string TokenCache = "";
            public bool bSendToTeams = false;
            public bool bGetFromTeams = true;
            public int iLogLevel = 0;
            public string clientID = null;
            public string clientSecret = null;
            public WebProxy proxy = null;

            /// <summary>
            /// Booleans are encoded as 1 or 0. Client id, secret and proxy address are written only
            /// when set, leaving those fields unset otherwise. Proxy credentials and the bypass
            /// list are not written back.
            /// </summary>
            public AsnMSTeamsSettings ToASN1 ()
            {
                AsnMSTeamsSettings asn = new AsnMSTeamsSettings();
                asn.bEnabled = new Com.Garlabex.Asn1.Runtime.Asn1Integer((bEnabled) ? 1 : 0);
                asn.u8sTenant = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(TenantID);
                asn.u8sTokenCache = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(TokenCache);
                asn.iPollingRate = new Com.Garlabex.Asn1.Runtime.Asn1Integer(PollingRate);
                asn.bSendToTeams = new Com.Garlabex.Asn1.Runtime.Asn1Integer((bSendToTeams) ? 1 : 0);
                asn.bGetFromTeams = new Com.Garlabex.Asn1.Runtime.Asn1Integer((bGetFromTeams) ? 1 : 0);
                asn.iLogLevel = new Com.Garlabex.Asn1.Runtime.Asn1Integer(iLogLevel);
                if (!string.IsNullOrEmpty (clientID))
                {
                    asn.u8sClientID = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(clientID);
                }
                if (!string.IsNullOrEmpty(clientSecret))
                {
                    asn.u8sClientSecret = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(clientSecret);
                }
                if (proxy != null)
                {
                    asn.u8sProxyAddress = new Com.Garlabex.Asn1.Runtime.Asn1UTF8String(proxy.Address.ToString());
                }

                return asn;
            }

            /// <summary>
            /// Booleans are true only for a value of exactly 1. A polling rate outside 1 to 3599 is
            /// reset to 5, so 0 or 3600 both become 5. Optional fields overwrite only when present,
            /// so absent ones keep their previous values.
            /// </summary>
            public void FromASN1(AsnMSTeamsSettings settings)
            {
                bEnabled = settings.bEnabled.mValue == 1;
                TenantID = ((Com.Garlabex.Asn1.Runtime.Asn1CharString)settings.u8sTenant).mValue;
                TokenCache = ((Com.Garlabex.Asn1.Runtime.Asn1CharString)settings.u8sTokenCache).mValue;
                PollingRate = (int)settings.iPollingRate.mValue;
                if (PollingRate<=0 || PollingRate>=3600)
                {
                    PollingRate = 5;
                }
                bSendToTeams = settings.bSendToTeams.mValue == 1;
                bGetFromTeams = settings.bGetFromTeams.mValue == 1;
                iLogLevel = (int)settings.iLogLevel.mValue;
                if (settings.u8sClientID != null)
                {
                    clientID = ((Com.Garlabex.Asn1.Runtime.Asn1CharString)settings.u8sClientID).mValue;
                }
                if (settings.u8sClientSecret != null)
                {
                    clientSecret = ((Com.Garlabex.Asn1.Runtime.Asn1CharString)settings.u8sClientSecret).mValue;
                }
                if (settings.u8sProxyAddress != null)
                {
                    // The proxy is built with local bypass off, and credentials are added only
                    // when both user name and password are present.
                    proxy = new WebProxy(settings.u8sProxyAddress.ToString(), false);
                    if (settings.u8sProxyUserName != null && settings.u8sProxyPassword != null)
                        proxy.Credentials = new NetworkCredential(settings.u8sProxyUserName.ToString(), settings.u8sProxyPassword.ToString());
                    if (settings.u8sProxyBypassList != null && settings.u8sProxyBypassList.elements.Count() > 0)
                        proxy.BypassList = settings.u8sProxyBypassList.elements.Select(x => x.ToString()).ToArray();
                }
            }
        }
    }




    /// <summary>
    /// A single -auth or -test argument sets the matching flag, and any other arguments are
    /// ignored. The token file is read and the hidden window then runs the message loop until the
    /// application exits.
    /// </summary>
    class StandAloneServer
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            try
            {
                ExternalServiceProvider ws = new ExternalServiceProvider();

                if (args.Length == 1 && args[0] == "-auth")
                {
                    ws.AuthOnly = true;
                }
                else if (args.Length == 1 && args[0] == "-test")
                {
                    ws.TestOnly = true;
                }

                // The config path is resolved against the assembly's directory rather than the
                // working directory, so launching from elsewhere still finds it.
                string dir = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                string filename = Path.Combine(dir, "../config/msteams_auth");
                ws.AuthToken = File.ReadAllText(filename);

                System.Windows.Forms.Application.Run(new HiddenMainWnd(ws));
            }
            catch (Exception ex)
            {
                // Any exception during startup, including a missing token file, is shown in a
                // message box instead of ending the process silently.
                System.Windows.Forms.MessageBox.Show(string.Format("Exception {0} at {1}", ex.Message, ex.StackTrace));
            }
        }
    }
}
