using System.Text;
using Microsoft.Identity.Client;

namespace MSTeamsPresenceProvider
{
    /// <summary>
    /// Keeps the sign-in library's user token cache in the provider's settings (TokenCache), which
    /// are loaded from and saved to the UC server.
    /// </summary>
    static class TokenCache
    {
        public static void EnableSerialization(ITokenCache tokenCache, MSTeamsPresenceProvider provider)
        {
            tokenCache.SetBeforeAccess(args => args.TokenCache.DeserializeMsalV3(Encoding.UTF8.GetBytes(provider.Settings.TokenCache ?? "")));
            tokenCache.SetAfterAccess(args =>
            {
                if (args.HasStateChanged)
                {
                    provider.Settings.TokenCache = Encoding.UTF8.GetString(args.TokenCache.SerializeMsalV3());
                }
            });
        }
    }
}
