// Stand-in for the sign-in library MSAL (Microsoft.Identity.Client), whose sign-in must reach
// Microsoft's sign-in service: only the members the Teams presence provider calls. It talks OAuth 2.0
// (authorization code with a loopback redirect for the interactive sign-in, refresh token for the
// silent one) to {instance}{tenant}/oauth2/v2.0/, the instance being the appSetting "MicrosoftCloud"
// where set (the stand-in stubs/GraphStandIn), else https://login.microsoftonline.com/.
// The user token cache serializes to JSON; its owner loads and stores it in the access callbacks.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Microsoft.Identity.Client
{
    /// <summary>
    /// This stub's enum has no Error member, unlike MSAL's LogLevel, which starts with Error = 0.
    /// </summary>
    public enum LogLevel { Warning = 1, Info = 2, Verbose = 3 }

    public delegate void LogCallback(LogLevel level, string message, bool containsPii);

    public delegate void TokenCacheCallback(TokenCacheNotificationArgs args);

    public struct Prompt
    {
        /// <summary>
        /// This stub defines only Consent. MSAL's Prompt has further values, such as SelectAccount
        /// and ForceLogin.
        /// </summary>
        public static readonly Prompt Consent = new Prompt("consent");
        internal readonly string Value;

        Prompt(string value)
        {
            Value = value;
        }
    }

    public interface IMsalHttpClientFactory
    {
        HttpClient GetHttpClient();
    }

    public interface IAccount { }

    public interface ITokenCache
    {
        void SetBeforeAccess(TokenCacheCallback beforeAccess);
        void SetAfterAccess(TokenCacheCallback afterAccess);
    }

    public interface ITokenCacheSerializer
    {
        byte[] SerializeMsalV3();
        void DeserializeMsalV3(byte[] msalV3State);
    }

    public class TokenCacheNotificationArgs
    {
        public ITokenCacheSerializer TokenCache { get; }
        public bool HasStateChanged { get; }

        internal TokenCacheNotificationArgs(ITokenCacheSerializer tokenCache, bool hasStateChanged)
        {
            TokenCache = tokenCache;
            HasStateChanged = hasStateChanged;
        }
    }

    public class MsalServiceException : Exception
    {
        /// <summary>
        /// Here the error code exists only in the exception message. MSAL's exceptions also carry
        /// it in an ErrorCode property.
        /// </summary>
        public MsalServiceException(string errorCode, string errorMessage) : base(errorCode + ": " + errorMessage) { }
    }

    /// <summary>The token cannot be had without the user: no account, or the refresh token was refused.</summary>
    public class MsalUiRequiredException : MsalServiceException
    {
        public MsalUiRequiredException(string errorCode, string errorMessage) : base(errorCode, errorMessage) { }
    }

    public class AuthenticationResult
    {
        public string AccessToken { get; }
        public DateTimeOffset ExpiresOn { get; }

        internal AuthenticationResult(CacheAccount account)
        {
            AccessToken = account.AccessToken;
            ExpiresOn = account.ExpiresOn;
        }
    }

    public class PublicClientApplicationOptions
    {
        public string ClientId { get; set; }
        public string TenantId { get; set; }
        public string RedirectUri { get; set; }
        public LogLevel LogLevel { get; set; } = LogLevel.Info;
    }

    public class PublicClientApplicationBuilder
    {
        readonly PublicClientApplicationOptions m_options;
        LogCallback m_log;
        IMsalHttpClientFactory m_httpClientFactory;

        PublicClientApplicationBuilder(PublicClientApplicationOptions options)
        {
            m_options = options;
        }

        public static PublicClientApplicationBuilder CreateWithApplicationOptions(PublicClientApplicationOptions options) => new PublicClientApplicationBuilder(options);

        /// <summary>
        /// This stub ignores enablePiiLogging and enableDefaultPlatformLogging, and every message
        /// reaches the callback with containsPii set to false. In MSAL, enablePiiLogging decides
        /// whether messages containing personal data reach the callback.
        /// </summary>
        public PublicClientApplicationBuilder WithLogging(LogCallback loggingCallback, LogLevel? logLevel = null, bool? enablePiiLogging = null, bool? enableDefaultPlatformLogging = null)
        {
            m_log = loggingCallback;
            if (logLevel != null)
                m_options.LogLevel = logLevel.Value;
            return this;
        }

        public PublicClientApplicationBuilder WithHttpClientFactory(IMsalHttpClientFactory httpClientFactory)
        {
            m_httpClientFactory = httpClientFactory;
            return this;
        }

        public IPublicClientApplication Build() => new PublicClientApplication(m_options, m_log, m_httpClientFactory?.GetHttpClient() ?? new HttpClient());
    }

    public interface IPublicClientApplication
    {
        ITokenCache UserTokenCache { get; }
        Task<IEnumerable<IAccount>> GetAccountsAsync();
        AcquireTokenSilentParameterBuilder AcquireTokenSilent(IEnumerable<string> scopes, IAccount account);
        AcquireTokenInteractiveParameterBuilder AcquireTokenInteractive(IEnumerable<string> scopes);
    }

    public class AcquireTokenSilentParameterBuilder
    {
        readonly Func<CancellationToken, Task<AuthenticationResult>> m_execute;

        internal AcquireTokenSilentParameterBuilder(Func<CancellationToken, Task<AuthenticationResult>> execute)
        {
            m_execute = execute;
        }

        public Task<AuthenticationResult> ExecuteAsync(CancellationToken cancellationToken = default(CancellationToken)) => m_execute(cancellationToken);
    }

    public class AcquireTokenInteractiveParameterBuilder
    {
        readonly Func<string, CancellationToken, Task<AuthenticationResult>> m_execute;
        Prompt m_prompt;

        internal AcquireTokenInteractiveParameterBuilder(Func<string, CancellationToken, Task<AuthenticationResult>> execute)
        {
            m_execute = execute;
        }

        public AcquireTokenInteractiveParameterBuilder WithPrompt(Prompt prompt)
        {
            m_prompt = prompt;
            return this;
        }

        public Task<AuthenticationResult> ExecuteAsync(CancellationToken cancellationToken = default(CancellationToken)) => m_execute(m_prompt.Value, cancellationToken);
    }

    class CacheAccount : IAccount
    {
        public string Username { get; set; }
        public string HomeAccountId;
        public string AccessToken;
        public string RefreshToken;
        public DateTimeOffset ExpiresOn;
    }

    class PublicClientApplication : IPublicClientApplication, ITokenCache, ITokenCacheSerializer
    {
        readonly PublicClientApplicationOptions m_options;
        readonly LogCallback m_log;
        readonly HttpClient m_http;
        readonly string m_authority;
        readonly SemaphoreSlim m_cacheLock = new SemaphoreSlim(1);
        List<CacheAccount> m_accounts = new List<CacheAccount>();
        TokenCacheCallback m_beforeAccess, m_afterAccess;
        bool m_changed;

        public PublicClientApplication(PublicClientApplicationOptions options, LogCallback log, HttpClient http)
        {
            m_options = options;
            m_log = log;
            m_http = http;
            string instance = ConfigurationManager.AppSettings["MicrosoftCloud"] ?? "https://login.microsoftonline.com/";
            m_authority = instance.TrimEnd('/') + "/" + (string.IsNullOrEmpty(options.TenantId) ? "common" : options.TenantId) + "/oauth2/v2.0/";
        }

        public ITokenCache UserTokenCache => this;

        public void SetBeforeAccess(TokenCacheCallback beforeAccess) => m_beforeAccess = beforeAccess;

        public void SetAfterAccess(TokenCacheCallback afterAccess) => m_afterAccess = afterAccess;

        /// <summary>
        /// This writes the stub's own list of accounts as a JSON array. That is not the MSAL v3
        /// cache layout, which keeps separate sections for access tokens, refresh tokens, id tokens
        /// and accounts, so the stub and MSAL cannot read each other's stored caches.
        /// </summary>
        public byte[] SerializeMsalV3() => Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(m_accounts));

        public void DeserializeMsalV3(byte[] msalV3State)
        {
            m_accounts = msalV3State == null || msalV3State.Length == 0 ? new List<CacheAccount>()
                : JsonConvert.DeserializeObject<List<CacheAccount>>(Encoding.UTF8.GetString(msalV3State));
        }

        void Log(LogLevel level, string message)
        {
            if (level <= m_options.LogLevel)
                m_log?.Invoke(level, message, false);
        }

        /// <summary>Runs an operation on the cache between the owner's BeforeAccess and AfterAccess.</summary>
        async Task<T> WithCache<T>(Func<Task<T>> operation)
        {
            await m_cacheLock.WaitAsync();
            try
            {
                m_beforeAccess?.Invoke(new TokenCacheNotificationArgs(this, false));
                m_changed = false;
                try
                {
                    return await operation();
                }
                finally
                {
                    m_afterAccess?.Invoke(new TokenCacheNotificationArgs(this, m_changed));
                }
            }
            finally
            {
                m_cacheLock.Release();
            }
        }

        public Task<IEnumerable<IAccount>> GetAccountsAsync() => WithCache(() => Task.FromResult<IEnumerable<IAccount>>(m_accounts.ToList()));

        public AcquireTokenSilentParameterBuilder AcquireTokenSilent(IEnumerable<string> scopes, IAccount account)
        {
            return new AcquireTokenSilentParameterBuilder(cancellationToken => WithCache(async () =>
            {
                CacheAccount cached = m_accounts.FirstOrDefault(a => a.HomeAccountId == (account as CacheAccount)?.HomeAccountId);
                if (cached == null)
                    throw new MsalUiRequiredException("user_null", "No account in the token cache was passed to AcquireTokenSilent.");
                if (cached.ExpiresOn > DateTimeOffset.UtcNow.AddMinutes(5))
                    return new AuthenticationResult(cached);
                Log(LogLevel.Info, "refreshing the access token of " + cached.Username);
                return await RequestToken(scopes, new Dictionary<string, string> { ["grant_type"] = "refresh_token", ["refresh_token"] = cached.RefreshToken }, true, cancellationToken);
            }));
        }

        public AcquireTokenInteractiveParameterBuilder AcquireTokenInteractive(IEnumerable<string> scopes)
        {
            return new AcquireTokenInteractiveParameterBuilder((prompt, cancellationToken) => WithCache(async () =>
            {
                // The sign-in page answers with a redirect to a listener on a free loopback port.
                var portListener = new TcpListener(IPAddress.Loopback, 0);
                portListener.Start();
                string redirectUri = $"{m_options.RedirectUri.TrimEnd('/')}:{((IPEndPoint)portListener.LocalEndpoint).Port}/";
                portListener.Stop();
                var listener = new HttpListener();
                listener.Prefixes.Add(redirectUri);
                listener.Start();
                try
                {
                    string state = Guid.NewGuid().ToString("N");
                    var query = new Dictionary<string, string>
                    {
                        ["client_id"] = m_options.ClientId, ["response_type"] = "code", ["redirect_uri"] = redirectUri,
                        ["scope"] = string.Join(" ", scopes) + " offline_access openid profile", ["state"] = state,
                    };
                    if (prompt != null)
                        query["prompt"] = prompt;
                    string url = m_authority + "authorize?" + string.Join("&", query.Select(p => p.Key + "=" + Uri.EscapeDataString(p.Value)));
                    Log(LogLevel.Info, "interactive sign-in at " + url);
                    // This stub also prints the sign-in address to the console, which MSAL does
                    // not do.
                    Console.WriteLine("Sign in at " + url);
                    try
                    {
                        Process.Start(url);
                    }
                    catch (Exception e)
                    {
                        Log(LogLevel.Warning, "no browser started: " + e.Message);
                    }

                    HttpListenerContext context;
                    using (cancellationToken.Register(listener.Stop))
                        context = await listener.GetContextAsync();
                    NameValueCollection answer = context.Request.QueryString;
                    byte[] page = Encoding.UTF8.GetBytes(answer["code"] != null ? "Signed in, this window may be closed." : "Sign-in failed: " + answer["error_description"]);
                    context.Response.OutputStream.Write(page, 0, page.Length);
                    context.Response.Close();
                    if (answer["code"] == null || answer["state"] != state)
                        throw new MsalServiceException(answer["error"] ?? "state_mismatch", answer["error_description"] ?? "the answer of the sign-in page does not match the request");
                    return await RequestToken(scopes, new Dictionary<string, string> { ["grant_type"] = "authorization_code", ["code"] = answer["code"], ["redirect_uri"] = redirectUri }, false, cancellationToken);
                }
                finally
                {
                    listener.Close();
                }
            }));
        }

        /// <summary>Redeems a grant at the token endpoint and keeps the tokens for the account named by the id token.</summary>
        async Task<AuthenticationResult> RequestToken(IEnumerable<string> scopes, Dictionary<string, string> form, bool silent, CancellationToken cancellationToken)
        {
            form["client_id"] = m_options.ClientId;
            form["scope"] = string.Join(" ", scopes) + " offline_access openid profile";
            HttpResponseMessage response = await m_http.PostAsync(m_authority + "token", new FormUrlEncodedContent(form), cancellationToken);
            JObject json = JObject.Parse(await response.Content.ReadAsStringAsync());
            if (!response.IsSuccessStatusCode)
            {
                string error = (string)json["error"];
                if (silent && error == "invalid_grant")
                    throw new MsalUiRequiredException(error, (string)json["error_description"]);
                throw new MsalServiceException(error, (string)json["error_description"]);
            }

            string payload = ((string)json["id_token"]).Split('.')[1].Replace('-', '+').Replace('_', '/');
            JObject idToken = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '='))));
            var account = new CacheAccount
            {
                Username = (string)idToken["preferred_username"],
                HomeAccountId = idToken["oid"] + "." + idToken["tid"],
                AccessToken = (string)json["access_token"],
                RefreshToken = (string)json["refresh_token"] ?? form["refresh_token"],
                ExpiresOn = DateTimeOffset.UtcNow.AddSeconds((int)json["expires_in"]),
            };
            m_accounts.RemoveAll(a => a.HomeAccountId == account.HomeAccountId);
            m_accounts.Add(account);
            m_changed = true;
            Log(LogLevel.Info, "token for " + account.Username + " until " + account.ExpiresOn);
            return new AuthenticationResult(account);
        }
    }
}
