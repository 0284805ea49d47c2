// Stand-in for the Microsoft Graph client library (v4 shape), whose served versions do not load
// together: only the members the Teams presence provider calls, doing real HTTP against the Graph
// REST shape (JSON, collections as {"value":[...],"@odata.nextLink":...}, actions as POST).
// The appSetting "MicrosoftCloud" (e.g. http://127.0.0.1:7480/), where set, takes the place of the
// scheme and host of the base URL the code passes, so that Graph is reached on this machine.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using Azure.Core;
using Newtonsoft.Json;

namespace Microsoft.Graph
{
    public interface IAuthenticationProvider
    {
        Task AuthenticateRequestAsync(HttpRequestMessage request);
    }

    public delegate Task AuthenticateRequestAsyncDelegate(HttpRequestMessage request);

    public class DelegateAuthenticationProvider : IAuthenticationProvider
    {
        readonly AuthenticateRequestAsyncDelegate m_authenticate;

        public DelegateAuthenticationProvider(AuthenticateRequestAsyncDelegate authenticateRequestAsyncDelegate)
        {
            m_authenticate = authenticateRequestAsyncDelegate;
        }

        public Task AuthenticateRequestAsync(HttpRequestMessage request) => m_authenticate(request);
    }

    /// <summary>Bearer tokens from an Azure.Core credential.</summary>
    public class TokenCredentialAuthProvider : IAuthenticationProvider
    {
        readonly TokenCredential m_credential;
        readonly string[] m_scopes;

        public TokenCredentialAuthProvider(TokenCredential tokenCredential, IEnumerable<string> scopes)
        {
            m_credential = tokenCredential;
            m_scopes = scopes.ToArray();
        }

        public async Task AuthenticateRequestAsync(HttpRequestMessage request)
        {
            AccessToken token = await m_credential.GetTokenAsync(new TokenRequestContext(m_scopes), CancellationToken.None);
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token.Token);
        }
    }

    public class AuthenticationHandler : DelegatingHandler
    {
        readonly IAuthenticationProvider m_provider;

        public AuthenticationHandler(IAuthenticationProvider authenticationProvider)
        {
            m_provider = authenticationProvider;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            await m_provider.AuthenticateRequestAsync(request);
            return await base.SendAsync(request, cancellationToken);
        }
    }

    public static class GraphClientFactory
    {
        /// <summary>
        /// Here the list holds only the authentication handler. The library's default list also has
        /// handlers that retry throttled requests, follow redirects and decompress responses, so
        /// none of that happens through this stub.
        /// </summary>
        public static IList<DelegatingHandler> CreateDefaultHandlers(IAuthenticationProvider authenticationProvider)
        {
            return new List<DelegatingHandler> { new AuthenticationHandler(authenticationProvider) };
        }

        /// <summary>Chains the handlers, the first outermost, over an HttpClientHandler using the proxy.</summary>
        public static HttpClient Create(IEnumerable<DelegatingHandler> handlers, string version = "v1.0", string nationalCloud = "Global", IWebProxy proxy = null, HttpMessageHandler finalHandler = null)
        {
            HttpMessageHandler pipeline = finalHandler ?? new HttpClientHandler { Proxy = proxy };
            foreach (DelegatingHandler handler in handlers.Reverse())
            {
                handler.InnerHandler = pipeline;
                pipeline = handler;
            }
            return new HttpClient(pipeline);
        }
    }

    public class ServiceException : Exception
    {
        /// <summary>
        /// Here the status code and the raw response text only go into the message. The library's
        /// ServiceException also exposes the status code as a property and parses the body into an
        /// Error object.
        /// </summary>
        public ServiceException(HttpStatusCode statusCode, string body) : base($"Code: {(int)statusCode} {statusCode}\nMessage: {body}") { }
    }

    public class Entity
    {
        public string Id { get; set; }
    }

    public class User : Entity
    {
        public string UserPrincipalName { get; set; }
    }

    public class Presence : Entity
    {
        public string Availability { get; set; }
        public string Activity { get; set; }
    }

    /// <summary>An ISO 8601 duration, e.g. PT5M.</summary>
    public class Duration
    {
        readonly TimeSpan m_timeSpan;

        public Duration(TimeSpan timeSpan)
        {
            m_timeSpan = timeSpan;
        }

        public override string ToString() => XmlConvert.ToString(m_timeSpan);
    }

    public class CollectionPage<T>
    {
        public IList<T> CurrentPage { get; internal set; }
        public GraphRequest<CollectionPage<T>> NextPageRequest { get; internal set; }
    }

    class CollectionResponse<T>
    {
        public List<T> value = new List<T>();
        [JsonProperty("@odata.nextLink")]
        public string nextLink;
    }

    /// <summary>One request: GET, or POST with the body of the action.</summary>
    public class GraphRequest<T>
    {
        readonly GraphServiceClient m_client;
        readonly string m_url;
        readonly object m_body;
        readonly Func<string, T> m_read;

        internal GraphRequest(GraphServiceClient client, string url, object body, Func<string, T> read)
        {
            m_client = client;
            m_url = url;
            m_body = body;
            m_read = read;
        }

        public Task<T> GetAsync(CancellationToken cancellationToken = default(CancellationToken)) => SendAsync(HttpMethod.Get, null, cancellationToken);

        public Task<T> PostAsync(CancellationToken cancellationToken = default(CancellationToken)) => SendAsync(HttpMethod.Post, m_body ?? new object(), cancellationToken);

        async Task<T> SendAsync(HttpMethod method, object body, CancellationToken cancellationToken)
        {
            var request = new HttpRequestMessage(method, m_url);
            if (body != null)
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            using (HttpResponseMessage response = await m_client.HttpClient.SendAsync(request, cancellationToken))
            {
                string text = response.Content == null ? "" : await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                    throw new ServiceException(response.StatusCode, text);
                return text.Length == 0 ? default(T) : m_read(text);
            }
        }
    }

    public class RequestBuilder<T>
    {
        protected readonly GraphServiceClient Client;
        protected readonly string Url;
        protected readonly object Body;

        internal RequestBuilder(GraphServiceClient client, string url, object body = null)
        {
            Client = client;
            Url = url;
            Body = body;
        }

        public GraphRequest<T> Request() => new GraphRequest<T>(Client, Url, Body, JsonConvert.DeserializeObject<T>);
    }

    /// <summary>A collection: each page's next page repeats the request at its next link.</summary>
    public class PageRequestBuilder<T>
    {
        protected readonly GraphServiceClient Client;
        protected readonly string Url;
        readonly object m_body;

        internal PageRequestBuilder(GraphServiceClient client, string url, object body = null)
        {
            Client = client;
            Url = url;
            m_body = body;
        }

        public GraphRequest<CollectionPage<T>> Request() => Request(Url);

        GraphRequest<CollectionPage<T>> Request(string url)
        {
            return new GraphRequest<CollectionPage<T>>(Client, url, m_body, text =>
            {
                var response = JsonConvert.DeserializeObject<CollectionResponse<T>>(text);
                return new CollectionPage<T> { CurrentPage = response.value, NextPageRequest = response.nextLink == null ? null : Request(response.nextLink) };
            });
        }
    }

    public class UserRequestBuilder : RequestBuilder<User>
    {
        internal UserRequestBuilder(GraphServiceClient client, string url) : base(client, url) { }

        public PresenceRequestBuilder Presence => new PresenceRequestBuilder(Client, Url + "/presence");
    }

    public class PresenceRequestBuilder : RequestBuilder<Presence>
    {
        internal PresenceRequestBuilder(GraphServiceClient client, string url) : base(client, url) { }

        public RequestBuilder<object> SetPresence(string availability, string activity, string sessionId, Duration expirationDuration = null)
        {
            var body = new Dictionary<string, string> { ["sessionId"] = sessionId, ["availability"] = availability, ["activity"] = activity };
            if (expirationDuration != null)
                body["expirationDuration"] = expirationDuration.ToString();
            return new RequestBuilder<object>(Client, Url + "/setPresence", body);
        }

        public RequestBuilder<object> ClearPresence(string sessionId)
        {
            return new RequestBuilder<object>(Client, Url + "/clearPresence", new Dictionary<string, string> { ["sessionId"] = sessionId });
        }
    }

    public class UsersRequestBuilder : PageRequestBuilder<User>
    {
        internal UsersRequestBuilder(GraphServiceClient client, string url) : base(client, url) { }

        public UserRequestBuilder this[string id] => new UserRequestBuilder(Client, Url + "/" + Uri.EscapeDataString(id));
    }

    public class PresencesRequestBuilder : PageRequestBuilder<Presence>
    {
        internal PresencesRequestBuilder(GraphServiceClient client, string url) : base(client, url) { }

        public PresenceRequestBuilder this[string id] => new PresenceRequestBuilder(Client, Url + "/" + Uri.EscapeDataString(id));
    }

    public class CommunicationsRequestBuilder
    {
        readonly GraphServiceClient m_client;
        readonly string m_url;

        internal CommunicationsRequestBuilder(GraphServiceClient client, string url)
        {
            m_client = client;
            m_url = url;
        }

        public PresencesRequestBuilder Presences => new PresencesRequestBuilder(m_client, m_url + "/presences");

        public PageRequestBuilder<Presence> GetPresencesByUserId(IEnumerable<string> ids)
        {
            return new PageRequestBuilder<Presence>(m_client, m_url + "/getPresencesByUserId", new { ids = ids.ToArray() });
        }
    }

    public class GraphServiceClient
    {
        internal readonly HttpClient HttpClient;
        public string BaseUrl { get; }

        public GraphServiceClient(HttpClient httpClient, string baseUrl)
        {
            HttpClient = httpClient;
            string cloud = ConfigurationManager.AppSettings["MicrosoftCloud"];
            BaseUrl = (string.IsNullOrEmpty(cloud) ? baseUrl : cloud.TrimEnd('/') + new Uri(baseUrl).AbsolutePath).TrimEnd('/');
        }

        public UserRequestBuilder Me => new UserRequestBuilder(this, BaseUrl + "/me");
        public UsersRequestBuilder Users => new UsersRequestBuilder(this, BaseUrl + "/users");
        public CommunicationsRequestBuilder Communications => new CommunicationsRequestBuilder(this, BaseUrl + "/communications");
    }
}
