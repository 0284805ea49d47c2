// Stand-in for Azure.Identity, whose credentials must reach Microsoft's sign-in service: only the
// client-secret credential the Teams presence provider uses. It asks {AuthorityHost}{tenant}/oauth2/v2.0/token
// for an application token (client credentials grant) through the Azure.Core pipeline of its options
// (so their transport and proxy apply) and keeps it until shortly before it expires.
// AzurePublicCloud is the appSetting "MicrosoftCloud" where set (the stand-in stubs/GraphStandIn).
using System;
using System.Configuration;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Azure.Core;
using Azure.Core.Pipeline;

namespace Azure.Identity
{
    public static class AzureAuthorityHosts
    {
        public static Uri AzurePublicCloud { get; } = new Uri(ConfigurationManager.AppSettings["MicrosoftCloud"] ?? "https://login.microsoftonline.com/");
    }

    public class TokenCredentialOptions : ClientOptions
    {
        public Uri AuthorityHost { get; set; }
    }

    public class AuthenticationFailedException : Exception
    {
        public AuthenticationFailedException(string message) : base(message) { }
    }

    public class ClientSecretCredential : TokenCredential
    {
        readonly string m_tenantId, m_clientId, m_clientSecret;
        readonly TokenCredentialOptions m_options;
        readonly HttpPipeline m_pipeline;
        AccessToken m_token;

        public ClientSecretCredential(string tenantId, string clientId, string clientSecret, TokenCredentialOptions options)
        {
            m_tenantId = tenantId;
            m_clientId = clientId;
            m_clientSecret = clientSecret;
            m_options = options;
            m_pipeline = HttpPipelineBuilder.Build(m_options);
        }

        public override AccessToken GetToken(TokenRequestContext requestContext, CancellationToken cancellationToken)
        {
            return GetTokenAsync(requestContext, cancellationToken).AsTask().GetAwaiter().GetResult();
        }

        public override async ValueTask<AccessToken> GetTokenAsync(TokenRequestContext requestContext, CancellationToken cancellationToken)
        {
            if (m_token.Token != null && m_token.ExpiresOn > DateTimeOffset.UtcNow.AddMinutes(5))
                return m_token;

            string form = $"grant_type=client_credentials&client_id={Uri.EscapeDataString(m_clientId)}&client_secret={Uri.EscapeDataString(m_clientSecret)}&scope={Uri.EscapeDataString(string.Join(" ", requestContext.Scopes))}";
            Request request = m_pipeline.CreateRequest();
            request.Method = RequestMethod.Post;
            request.Uri.Reset(new Uri(m_options.AuthorityHost, m_tenantId + "/oauth2/v2.0/token"));
            request.Headers.Add("Content-Type", "application/x-www-form-urlencoded");
            request.Content = RequestContent.Create(Encoding.UTF8.GetBytes(form));
            Response response = await m_pipeline.SendRequestAsync(request, cancellationToken);
            using (JsonDocument json = JsonDocument.Parse(response.Content.ToMemory()))
            {
                JsonElement root = json.RootElement;
                if (response.Status != 200)
                    throw new AuthenticationFailedException($"ClientSecretCredential authentication failed: {root.GetProperty("error").GetString()}: {root.GetProperty("error_description").GetString()}");
                m_token = new AccessToken(root.GetProperty("access_token").GetString(), DateTimeOffset.UtcNow.AddSeconds(root.GetProperty("expires_in").GetInt32()));
            }
            return m_token;
        }
    }
}
