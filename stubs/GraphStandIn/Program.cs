// Stand-in for Microsoft's cloud as the Teams presence provider uses it, on 127.0.0.1: the sign-in
// service (OAuth 2.0 sign-in page and token endpoint under /<tenant>/oauth2/v2.0/: authorization code,
// refresh token and client credentials grants) and Microsoft Graph under /v1.0 (me, users in pages,
// presences, getPresencesByUserId, setPresence, clearPresence), from a data file of users (with
// passwords and their own presence) and one application (client id and secret). Tokens are random,
// kept in memory and checked on every request; setPresence and clearPresence are printed, and the
// user shows the presence set until it is cleared.
// Usage: mono GraphStandIn.exe [port] [dataFile]   (defaults 7480, graph.json next to the exe)
// Commands on stdin:
//   presence <userPrincipalName> <availability> <activity>   changes a user's own presence
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GraphStandIn
{
    public class GraphUser
    {
        public string id, userPrincipalName, password, availability = "Offline", activity = "Offline";
        [JsonIgnore] public string sessionId, sessionAvailability, sessionActivity;

        /// <summary>
        /// There is one session per user: a later setPresence from any application replaces the
        /// earlier one, whereas Graph combines application sessions. statusMessage and
        /// out-of-office settings are absent.
        /// </summary>
        public object Presence() => new { id, availability = sessionAvailability ?? availability, activity = sessionActivity ?? activity };
    }

    public class GraphData
    {
        public string tenant, clientId, clientSecret;
        public int tokenLifetime = 3600, pageSize = 100;
        public List<GraphUser> users = new List<GraphUser>();
    }

    /// <summary>What a token grants: a user (null for the application), its kind and its end.</summary>
    class Grant
    {
        public GraphUser User;
        public string Kind, ClientId;
        public DateTime Expires;
    }

    public static class Program
    {
        static GraphData s_data;
        static readonly Dictionary<string, Grant> s_tokens = new Dictionary<string, Grant>();

        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 7480;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "graph.json");
            s_data = JsonConvert.DeserializeObject<GraphData>(File.ReadAllText(dataFile));
            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Print($"Graph stand-in listening on http://127.0.0.1:{port}/ ({dataFile})");
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Handle(context));
                }
            }) { IsBackground = true }.Start();

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] w = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                GraphUser user = w.Length == 4 && w[0] == "presence" ? Find(w[1]) : null;
                if (user == null)
                {
                    Print("commands: presence <userPrincipalName> <availability> <activity>");
                    continue;
                }
                lock (user)
                {
                    user.availability = w[2];
                    user.activity = w[3];
                }
                Print($"presence of {user.userPrincipalName} is now {w[2]}, {w[3]}");
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        static void Print(string text)
        {
            lock (s_tokens)
                Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + text);
        }

        static GraphUser Find(string idOrName) => s_data.users.FirstOrDefault(u => u.id == idOrName || string.Equals(u.userPrincipalName, idOrName, StringComparison.OrdinalIgnoreCase));

        static string NewToken(GraphUser user, string kind, string clientId, int seconds)
        {
            // Tokens are random hex strings, not JWTs, so nothing can be read from an access
            // token.
            string token = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N");
            lock (s_tokens)
                s_tokens[token] = new Grant { User = user, Kind = kind, ClientId = clientId, Expires = DateTime.UtcNow.AddSeconds(seconds) };
            return token;
        }

        static Grant Check(string token, string kind)
        {
            lock (s_tokens)
                return token != null && s_tokens.TryGetValue(token, out Grant g) && g.Kind == kind && g.Expires > DateTime.UtcNow ? g : null;
        }

        static void Handle(HttpListenerContext c)
        {
            string path = c.Request.Url.AbsolutePath;
            try
            {
                string body = new StreamReader(c.Request.InputStream, Encoding.UTF8).ReadToEnd();
                string[] parts = path.Split('/');
                if (parts.Length == 5 && parts[2] == "oauth2" && parts[3] == "v2.0")
                {
                    // Only the exact tenant from the data file is accepted; common, organizations
                    // and domain names are refused.
                    if (parts[1] != s_data.tenant)
                        Reply(c, 400, new { error = "invalid_tenant", error_description = $"tenant '{parts[1]}' not found" });
                    else if (parts[4] == "authorize")
                        Authorize(c, HttpUtility.ParseQueryString(body));
                    else if (parts[4] == "token")
                        Token(c, HttpUtility.ParseQueryString(body));
                    else
                        Reply(c, 404, new { error = "not_found" });
                }
                else if (path.StartsWith("/v1.0/"))
                    Graph(c, path.Substring(5), body);
                else
                    Reply(c, 404, new { error = new { code = "NotFound", message = path } });
            }
            catch (Exception e)
            {
                Print($"{c.Request.HttpMethod} {path} failed: {e}");
                Reply(c, 500, new { error = new { code = "InternalServerError", message = e.Message } });
            }
        }

        static void Reply(HttpListenerContext c, int status, object json, string html = null)
        {
            c.Response.StatusCode = status;
            byte[] data = Encoding.UTF8.GetBytes(html ?? (json == null ? "" : JsonConvert.SerializeObject(json)));
            c.Response.ContentType = html != null ? "text/html; charset=utf-8" : "application/json";
            c.Response.OutputStream.Write(data, 0, data.Length);
            c.Response.Close();
        }

        /// <summary>The sign-in page: a form for user and password; a good pair redirects with a code.</summary>
        static void Authorize(HttpListenerContext c, NameValueCollection form)
        {
            NameValueCollection query = c.Request.QueryString;
            // redirect_uri is not compared with a registered one, and the PKCE parameters, scope
            // and response_type are ignored.
            if (query["client_id"] != s_data.clientId || query["redirect_uri"] == null)
            {
                Reply(c, 400, null, "<html><body>Unknown application or no redirect URI.</body></html>");
                return;
            }
            string message = "";
            if (c.Request.HttpMethod == "POST")
            {
                GraphUser user = s_data.users.FirstOrDefault(u => string.Equals(u.userPrincipalName, form["username"], StringComparison.OrdinalIgnoreCase) && u.password == form["password"]);
                Print($"sign-in of '{form["username"]}' for {query["client_id"]} ({query["scope"]}, prompt {query["prompt"]}) {(user != null ? "accepted" : "refused")}");
                if (user != null)
                {
                    string code = NewToken(user, "code", s_data.clientId, 300);
                    c.Response.Redirect(query["redirect_uri"] + "?code=" + code + "&state=" + Uri.EscapeDataString(query["state"] ?? ""));
                    c.Response.Close();
                    return;
                }
                message = "<p>Wrong user name or password.</p>";
            }
            Reply(c, message.Length > 0 ? 401 : 200, null, "<html><body><h1>Sign in</h1>" + message +
                "<form method=\"post\"><input name=\"username\" placeholder=\"user\"><input name=\"password\" type=\"password\"><button>Sign in</button></form></body></html>");
        }

        static string Base64Url(object json) => Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(json))).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        static void Token(HttpListenerContext c, NameValueCollection form)
        {
            string grantType = form["grant_type"];
            Grant grant = null;
            string error = "invalid_grant";
            if (grantType == "authorization_code")
            {
                // Neither redirect_uri nor client_secret is checked here; the secret is checked
                // only for the client credentials grant.
                grant = Check(form["code"], "code");
                lock (s_tokens)
                    s_tokens.Remove(form["code"] ?? "");
            }
            else if (grantType == "refresh_token")
                grant = Check(form["refresh_token"], "refresh");
            else if (grantType == "client_credentials")
            {
                error = "invalid_client";
                if (form["client_id"] == s_data.clientId && form["client_secret"] == s_data.clientSecret)
                    grant = new Grant { ClientId = s_data.clientId };
            }
            else
                error = "unsupported_grant_type";
            if (grant == null || grant.ClientId != form["client_id"])
            {
                Print($"token: {grantType} for client {form["client_id"]} refused ({error})");
                Reply(c, 400, new { error, error_description = $"{grantType} refused" });
                return;
            }

            // The answer carries no scope field.
            var answer = new JObject
            {
                ["token_type"] = "Bearer",
                ["access_token"] = NewToken(grant.User, "access", grant.ClientId, s_data.tokenLifetime),
                ["expires_in"] = s_data.tokenLifetime,
            };
            if (grant.User != null)
            {
                // A refresh returns the same refresh token, which keeps its first expiry, whereas
                // the identity platform issues a new one.
                answer["refresh_token"] = grantType == "refresh_token" ? form["refresh_token"] : NewToken(grant.User, "refresh", grant.ClientId, 90 * 24 * 3600);
                // The id token is unsigned (alg none, empty signature) and holds only oid, tid and
                // preferred_username, with no aud, iss or exp.
                answer["id_token"] = Base64Url(new { alg = "none" }) + "." + Base64Url(new { oid = grant.User.id, tid = s_data.tenant, preferred_username = grant.User.userPrincipalName }) + ".";
            }
            Print($"token: {grantType} for {grant.User?.userPrincipalName ?? "application " + grant.ClientId} issued");
            Reply(c, 200, answer);
        }

        static void Graph(HttpListenerContext c, string path, string body)
        {
            string header = c.Request.Headers["Authorization"] ?? "";
            // Only the token's presence and expiry are checked, never scopes or permissions, so
            // any valid access token may read or set any user's presence.
            Grant grant = Check(header.StartsWith("Bearer ") ? header.Substring(7) : null, "access");
            string method = c.Request.HttpMethod;
            if (grant == null)
            {
                Print($"{method} {path}: no valid access token");
                Reply(c, 401, new { error = new { code = "InvalidAuthenticationToken", message = "Access token is empty, invalid or expired." } });
                return;
            }
            string[] p = path.Trim('/').Split('/');
            if (p[0] == "me")
            {
                if (grant.User == null)
                {
                    Reply(c, 400, new { error = new { code = "BadRequest", message = "/me request is only valid with delegated authentication flow." } });
                    return;
                }
                p = new[] { "users", grant.User.id }.Concat(p.Skip(1)).ToArray();
            }
            if (p[0] == "communications" && p.Length == 3 && p[1] == "presences")
                p = new[] { "users", p[2], "presence" };

            if (method == "GET" && p.Length == 1 && p[0] == "users")
            {
                // $skiptoken is a plain offset, such as 100 for the second page of 100. A
                // non-numeric value makes int.Parse throw, and the request ends with 500.
                int skip = int.Parse(c.Request.QueryString["$skiptoken"] ?? "0");
                var page = new JObject { ["value"] = JArray.FromObject(s_data.users.Skip(skip).Take(s_data.pageSize).Select(u => new { u.id, u.userPrincipalName })) };
                if (skip + s_data.pageSize < s_data.users.Count)
                    page["@odata.nextLink"] = $"http://{c.Request.Url.Authority}/v1.0/users?$skiptoken={skip + s_data.pageSize}";
                Print($"GET /users: {page["value"].Count()} users from {skip}");
                Reply(c, 200, page);
            }
            else if (method == "POST" && path == "/communications/getPresencesByUserId")
            {
                string[] ids = JObject.Parse(body)["ids"].ToObject<string[]>();
                Print($"getPresencesByUserId: {ids.Length} ids");
                Reply(c, 200, new { value = ids.Select(Find).Where(u => u != null).Select(u => u.Presence()) });
            }
            else if (p[0] == "users" && p.Length >= 2 && Find(p[1]) is GraphUser user)
            {
                if (method == "GET" && p.Length == 2)
                    Reply(c, 200, new { user.id, user.userPrincipalName });
                else if (method == "GET" && p.Length == 3 && p[2] == "presence")
                    Reply(c, 200, user.Presence());
                else if (method == "POST" && p.Length == 4 && p[2] == "presence" && (p[3] == "setPresence" || p[3] == "clearPresence"))
                {
                    JObject a = JObject.Parse(body);
                    lock (user)
                    {
                        if (p[3] == "setPresence")
                        {
                            // expirationDuration is ignored, though Graph requires it.
                            user.sessionId = (string)a["sessionId"];
                            user.sessionAvailability = (string)a["availability"];
                            user.sessionActivity = (string)a["activity"];
                        }
                        else if (user.sessionId == (string)a["sessionId"])
                            user.sessionId = user.sessionAvailability = user.sessionActivity = null;
                    }
                    Print($"{p[3]} for {user.userPrincipalName} by {grant.User?.userPrincipalName ?? "application " + grant.ClientId}: {a.ToString(Formatting.None)}");
                    Reply(c, 200, null);
                }
                else
                    Reply(c, 404, new { error = new { code = "NotFound", message = path } });
            }
            else
            {
                Print($"{method} {path}: not found");
                Reply(c, 404, new { error = new { code = "Request_ResourceNotFound", message = path } });
            }
        }
    }
}
