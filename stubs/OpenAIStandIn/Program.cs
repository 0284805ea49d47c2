// Stand-in for the OpenAI / Azure OpenAI HTTP service, for the chat-bot connector.
// Usage: mono OpenAIStandIn.exe <port> [maxContextChars] [apiKey] [maxReplyTokens] [keepImages]
// Listens on 127.0.0.1. Chat completions (.../chat/completions) are streamed as server-sent events with a
// reply computed from the request's messages; messages longer in sum than maxContextChars get HTTP 400
// "context_length_exceeded"; a key other than apiKey gets HTTP 401; a reply longer than maxReplyTokens
// words (0: no limit) is cut there and ends with finish_reason "length". Image generations (.../images/generations)
// are answered with the URL of a PNG drawn from the prompt, served under /images/ (keepImages 0: not served, as
// with a link that has expired).
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace OpenAIStandIn
{
    public static class Program
    {
        /// <summary>
        /// A context whose content lengths add up to more than maxContext is refused. Only content
        /// characters count here, while the OpenAI service measures the context in tokens and
        /// includes roles and per-message overhead.
        /// </summary>
        static int port;
        static int maxContext = 4000;
        static string apiKey;
        static int maxReplyTokens;
        static bool keepImages = true;
        static readonly ConcurrentDictionary<string, byte[]> images = new ConcurrentDictionary<string, byte[]>();

        public static void Main(string[] args)
        {
            port = int.Parse(args[0]);
            if (args.Length > 1) maxContext = int.Parse(args[1]);
            if (args.Length > 2) apiKey = args[2];
            if (args.Length > 3) maxReplyTokens = int.Parse(args[3]);
            if (args.Length > 4) keepImages = args[4] != "0";

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"OpenAI stand-in listening on http://127.0.0.1:{port}/ (max context {maxContext} chars)");
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                Task.Run(() => Handle(ctx));
            }
        }

        static void Handle(HttpListenerContext ctx)
        {
            HttpListenerResponse resp = ctx.Response;
            try
            {
                string path = ctx.Request.Url.AbsolutePath;
                Console.WriteLine($"{ctx.Request.HttpMethod} {ctx.Request.Url.PathAndQuery}");
                if (ctx.Request.HttpMethod == "GET" && path.StartsWith("/images/") && images.TryGetValue(path.Substring(8), out byte[] png))
                {
                    resp.ContentType = "image/png";
                    resp.OutputStream.Write(png, 0, png.Length);
                    return;
                }

                string key = ctx.Request.Headers["api-key"] ?? ctx.Request.Headers["Authorization"]?.Replace("Bearer ", "");
                if (apiKey != null && key != apiKey)
                {
                    Error(resp, 401, "401", "Access denied due to invalid subscription key or wrong API endpoint.");
                    return;
                }

                JObject body;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    body = JObject.Parse(reader.ReadToEnd());

                if (path.EndsWith("/chat/completions"))
                    Chat(resp, body);
                else if (path.EndsWith("/images/generations"))
                    Image(resp, body);
                else
                    Error(resp, 404, "404", "Resource not found");
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            finally
            {
                resp.Close();
            }
        }

        static void Error(HttpListenerResponse resp, int status, string code, string message)
        {
            Console.WriteLine($"  -> {status} {code}: {message}");
            resp.StatusCode = status;
            Write(resp, "application/json", new JObject { ["error"] = new JObject { ["code"] = code, ["message"] = message } }.ToString());
        }

        static void Write(HttpListenerResponse resp, string contentType, string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            resp.ContentType = contentType;
            resp.OutputStream.Write(bytes, 0, bytes.Length);
        }

        static void Chat(HttpListenerResponse resp, JObject body)
        {
            var messages = body["messages"].Select(m => new { role = (string)m["role"], content = (string)m["content"] ?? "" }).ToList();
            foreach (var m in messages)
                Console.WriteLine($"  {m.role}: {m.content}");
            int size = messages.Sum(m => m.content.Length);
            if (size > maxContext)
            {
                Error(resp, 400, "context_length_exceeded", $"This model's maximum context length is {maxContext} characters. However, your messages resulted in {size} characters. Please reduce the length of the messages.");
                return;
            }

            var user = messages.Where(m => m.role == "user").ToList();
            string last = user.Count > 0 ? user.Last().content.Trim() : "";
            string reply = $"You said \"{last}\" ({Regex.Matches(last, @"\S+").Count} words).\n\n"
                + $"This conversation holds {messages.Count} messages; it began with \"{messages.First().content.Trim()}\".";
            Console.WriteLine("  -> " + reply.Replace("\n", "\\n"));

            // The reply is always streamed, whatever the request's "stream" field says. The OpenAI
            // service instead answers with a single JSON chat.completion object unless "stream" is
            // true.
            resp.ContentType = "text/event-stream";
            resp.SendChunked = true;
            string id = "chatcmpl-" + Guid.NewGuid().ToString("N");
            MatchCollection tokens = Regex.Matches(reply, @"\S+\s*");
            bool cut = maxReplyTokens > 0 && tokens.Count > maxReplyTokens;
            foreach (Match token in tokens.Cast<Match>().Take(cut ? maxReplyTokens : tokens.Count))
            {
                // Each chunk carries only id and choices, and no delta names a role. Chunks from
                // the OpenAI service also carry object, created and model, and their first delta
                // gives the role "assistant".
                Event(resp, new JObject { ["id"] = id, ["choices"] = new JArray(new JObject { ["index"] = 0, ["delta"] = new JObject { ["content"] = token.Value }, ["finish_reason"] = null }) }.ToString(Formatting.None));
                Thread.Sleep(20);
            }
            Event(resp, new JObject { ["id"] = id, ["choices"] = new JArray(new JObject { ["index"] = 0, ["delta"] = new JObject(), ["finish_reason"] = cut ? "length" : "stop" }) }.ToString(Formatting.None));
            Event(resp, "[DONE]");
        }

        static void Event(HttpListenerResponse resp, string data)
        {
            byte[] bytes = Encoding.UTF8.GetBytes("data: " + data + "\n\n");
            resp.OutputStream.Write(bytes, 0, bytes.Length);
            resp.OutputStream.Flush();
        }

        static void Image(HttpListenerResponse resp, JObject body)
        {
            string prompt = (string)body["prompt"] ?? "";
            string[] wh = ((string)body["size"] ?? "256x256").Split('x');
            // Any WxH size is drawn here, whereas the OpenAI service answers a size it does not
            // support with HTTP 400.
            int w = int.Parse(wh[0]), h = int.Parse(wh[1]);
            Console.WriteLine($"  image {w}x{h}: {prompt}");

            // a colour field seeded from the prompt, with the prompt written on it
            var rnd = new Random(prompt.GetHashCode());
            using (var bmp = new Bitmap(w, h, PixelFormat.Format24bppRgb))
            {
                Color bg = Color.FromArgb(rnd.Next(256), rnd.Next(256), rnd.Next(256));
                for (int y = 0; y < h; y++)
                    for (int x = 0; x < w; x++)
                        bmp.SetPixel(x, y, Color.FromArgb((bg.R + rnd.Next(64)) % 256, (bg.G + rnd.Next(64)) % 256, (bg.B + rnd.Next(64)) % 256));
                using (Graphics g = Graphics.FromImage(bmp))
                using (var font = new Font(FontFamily.GenericSansSerif, Math.Max(8, w / 20)))
                    g.DrawString(prompt, font, Brushes.Black, new RectangleF(10, 10, w - 20, h - 20));
                using (var ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Png);
                    string name = Guid.NewGuid().ToString("N") + ".png";
                    if (keepImages)
                        images[name] = ms.ToArray();
                    string url = $"http://127.0.0.1:{port}/images/{name}";
                    Console.WriteLine($"  -> {url} ({ms.Length} bytes)");
                    Write(resp, "application/json", new JObject { ["created"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds(), ["data"] = new JArray(new JObject { ["url"] = url }) }.ToString());
                }
            }
        }
    }
}
