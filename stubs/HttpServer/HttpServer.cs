// Stand-in for the HttpServer library the analytics web server (019) is built on, which is not
// served. Only the members the web server calls: a listener on a TCP socket (TLS when a
// certificate is given) that reads one HTTP/1.1 request per connection, raises RequestReceived
// and closes the connection when the handler returns.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace HttpServer
{
    public interface IHttpClientContext { }

    public class RequestEventArgs : EventArgs
    {
        public RequestEventArgs(IHttpRequest request) { Request = request; }
        public IHttpRequest Request { get; }
    }

    public class HttpInputItem
    {
        public HttpInputItem(string value) { Value = value; }
        public string Value { get; }
    }

    /// <summary>Query string values; a missing name gives an item whose Value is null.</summary>
    public class HttpInput
    {
        private readonly NameValueCollection _values = new NameValueCollection();
        internal void Add(string name, string value) { _values.Add(name, value); }
        public HttpInputItem this[string name] => new HttpInputItem(_values[name]);
        public bool Contains(string name) => _values[name] != null;
    }

    public interface IHttpRequest
    {
        string[] UriParts { get; }
        Uri Uri { get; }
        string UriPath { get; }
        string Method { get; }
        string HttpVersion { get; }
        NameValueCollection Headers { get; }
        Stream Body { get; }
        HttpInput QueryString { get; }
        IHttpResponse CreateResponse(IHttpClientContext context);
    }

    public interface IHttpResponse
    {
        Stream Body { get; }
        string ContentType { get; set; }
        HttpStatusCode Status { get; set; }
        long ContentLength { get; set; }
        string ProtocolVersion { get; }
        void AddHeader(string name, string value);
        void Redirect(string url);
        void SendHeaders();
        void SendBody(byte[] buffer);
        void Send();
    }

    internal class HttpClientContext : IHttpClientContext
    {
        internal Stream Stream;
    }

    internal class HttpRequest : IHttpRequest
    {
        public string[] UriParts { get; internal set; }
        public Uri Uri { get; internal set; }
        public string UriPath => Uri.AbsolutePath;
        public string Method { get; internal set; }
        public string HttpVersion { get; internal set; }
        public NameValueCollection Headers { get; } = new NameValueCollection();
        public Stream Body { get; internal set; }
        public HttpInput QueryString { get; } = new HttpInput();
        public IHttpResponse CreateResponse(IHttpClientContext context) => new HttpResponse(((HttpClientContext)context).Stream);
    }

    internal class HttpResponse : IHttpResponse
    {
        private readonly Stream _stream;
        private readonly NameValueCollection _headers = new NameValueCollection();
        private bool _headersSent;
        private long _bodySent;

        internal HttpResponse(Stream stream) { _stream = stream; }

        public Stream Body { get; } = new MemoryStream();
        public string ContentType { get; set; } = "text/html";
        public HttpStatusCode Status { get; set; } = HttpStatusCode.OK;
        public long ContentLength { get; set; } = -1;
        public string ProtocolVersion => "HTTP/1.1";

        public void AddHeader(string name, string value) { _headers[name] = value; }

        public void Redirect(string url)
        {
            Status = HttpStatusCode.Redirect;
            AddHeader("Location", url);
        }

        public void SendHeaders()
        {
            if (_headersSent) return;
            _headersSent = true;
            var head = new StringBuilder();
            head.Append(ProtocolVersion + " " + (int)Status + " " + Status + "\r\n");
            if (_headers["Content-Type"] == null) head.Append("Content-Type: " + ContentType + "\r\n");
            head.Append("Content-Length: " + (ContentLength >= 0 ? ContentLength : Body.Length) + "\r\n");
            foreach (string name in _headers) head.Append(name + ": " + _headers[name] + "\r\n");
            head.Append("Connection: close\r\n\r\n");
            byte[] bytes = Encoding.ASCII.GetBytes(head.ToString());
            _stream.Write(bytes, 0, bytes.Length);
        }

        public void SendBody(byte[] buffer)
        {
            SendHeaders();
            _stream.Write(buffer, 0, buffer.Length);
            _stream.Flush();
        }

        /// <summary>Sends the headers if not yet sent and what was written to Body since the last send.</summary>
        public void Send()
        {
            SendHeaders();
            byte[] body = ((MemoryStream)Body).ToArray();
            _stream.Write(body, (int)_bodySent, (int)(body.Length - _bodySent));
            _bodySent = body.Length;
            _stream.Flush();
        }
    }

    public class HttpListener
    {
        private readonly TcpListener _listener;
        private readonly X509Certificate _certificate;

        public event EventHandler<RequestEventArgs> RequestReceived;

        private HttpListener(IPAddress address, int port, X509Certificate certificate)
        {
            _listener = new TcpListener(address, port);
            _certificate = certificate;
        }

        public static HttpListener Create(IPAddress address, int port) => new HttpListener(address, port, null);

        public static HttpListener Create(IPAddress address, int port, X509Certificate certificate) => new HttpListener(address, port, certificate);

        public void Start(int backlog)
        {
            _listener.Start(backlog);
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop() { _listener.Stop(); }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Serve(client));
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    Stream stream = client.GetStream();
                    if (_certificate != null)
                    {
                        var ssl = new SslStream(stream);
                        ssl.AuthenticateAsServer(_certificate);
                        stream = ssl;
                    }
                    HttpRequest request = Read(stream);
                    if (request != null)
                        RequestReceived?.Invoke(new HttpClientContext { Stream = stream }, new RequestEventArgs(request));
                    stream.Flush();
                }
                catch (Exception) { }
            }
        }

        private HttpRequest Read(Stream stream)
        {
            string line = ReadLine(stream);
            string[] first = line?.Split(' ');
            if (first == null || first.Length < 3) return null;
            var request = new HttpRequest { Method = first[0].ToUpper(), HttpVersion = first[2] };
            while (!string.IsNullOrEmpty(line = ReadLine(stream)))
            {
                int colon = line.IndexOf(':');
                if (colon > 0) request.Headers.Add(line.Substring(0, colon).Trim(), line.Substring(colon + 1).Trim());
            }
            request.Uri = new Uri((_certificate != null ? "https://" : "http://") + (request.Headers["Host"] ?? "localhost") + first[1]);
            request.UriParts = Array.ConvertAll(request.Uri.AbsolutePath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries), Uri.UnescapeDataString);
            foreach (string pair in request.Uri.Query.TrimStart('?').Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = pair.Split(new[] { '=' }, 2);
                request.QueryString.Add(Unescape(kv[0]), kv.Length > 1 ? Unescape(kv[1]) : "");
            }
            byte[] body = new byte[int.Parse(request.Headers["Content-Length"] ?? "0")];
            for (int read = 0, n; read < body.Length; read += n)
                if ((n = stream.Read(body, read, body.Length - read)) <= 0) return null;
            request.Body = new MemoryStream(body);
            return request;
        }

        private static string Unescape(string value) => Uri.UnescapeDataString(value.Replace('+', ' '));

        private static string ReadLine(Stream stream)
        {
            var line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) != -1 && b != '\n')
                if (b != '\r') line.Append((char)b);
            return b == -1 && line.Length == 0 ? null : line.ToString();
        }
    }
}
