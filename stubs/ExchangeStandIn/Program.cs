// Stand-in for the Exchange server's web services (EWS): answers the SOAP GetUserAvailability
// request with the free/busy view of each asked mailbox, read from a calendar file, and asks for
// HTTP Basic logon with the account the file names.
// Usage: mono ExchangeStandIn.exe [port] [calendarFile]   (defaults 8089, calendar.xml next to the exe)
// Listens on http://127.0.0.1:<port>/EWS/Exchange.asmx and prints every request it answers.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace ExchangeStandIn
{
    public static class Program
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace T = "http://schemas.microsoft.com/exchange/services/2006/types";
        static readonly XNamespace M = "http://schemas.microsoft.com/exchange/services/2006/messages";
        static XElement s_calendar;

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8089;
            string file = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "calendar.xml");
            s_calendar = XDocument.Load(file).Root;
            // Only HTTP Basic is offered; Exchange also accepts NTLM and Negotiate.
            var listener = new HttpListener { AuthenticationSchemes = AuthenticationSchemes.Basic };
            listener.Prefixes.Add($"http://127.0.0.1:{port}/EWS/");
            listener.Start();
            Print($"Exchange stand-in listening on http://127.0.0.1:{port}/EWS/Exchange.asmx ({file})");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Answer(context));
            }
        }

        static void Print(string text)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + text);
        }

        static void Answer(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                var identity = (HttpListenerBasicIdentity)context.User.Identity;
                if (identity.Name != (string)s_calendar.Attribute("user") || identity.Password != (string)s_calendar.Attribute("password"))
                {
                    Print($"logon of '{identity.Name}' refused");
                    response.StatusCode = 401;
                    response.AddHeader("WWW-Authenticate", "Basic realm=\"EWS\"");
                    return;
                }
                XDocument request;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    request = XDocument.Parse(reader.ReadToEnd());
                XElement body = request.Descendants(M + "GetUserAvailabilityRequest").FirstOrDefault();
                // Only GetUserAvailability is served; every other EWS operation gets a SOAP fault
                // with status 500.
                XElement answer = body != null ? Availability(body) : Fault("The request is not a GetUserAvailability request.");
                if (answer.Name == Soap + "Fault")
                    response.StatusCode = 500;
                byte[] bytes = Encoding.UTF8.GetBytes(new XDocument(new XElement(Soap + "Envelope",
                    new XAttribute(XNamespace.Xmlns + "soap", Soap), new XAttribute(XNamespace.Xmlns + "t", T), new XAttribute(XNamespace.Xmlns + "m", M),
                    new XElement(Soap + "Body", answer))).ToString(SaveOptions.DisableFormatting));
                response.ContentType = "text/xml; charset=utf-8";
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            catch (Exception e)
            {
                Print("request failed: " + e.Message);
                // A request that fails to parse or lacks an expected element gets a bare 400, not
                // a SOAP fault.
                response.StatusCode = 400;
            }
            finally
            {
                response.Close();
            }
        }

        static XElement Fault(string text) => new XElement(Soap + "Fault", new XElement("faultcode", "soap:Client"), new XElement("faultstring", text));

        /// <summary>The events of each mailbox that overlap the time window; times in the request's time zone (its bias).</summary>
        static XElement Availability(XElement request)
        {
            XElement window = request.Descendants(T + "TimeWindow").FirstOrDefault();
            if (window == null)
                return Fault("No FreeBusyViewOptions/TimeWindow in the request.");
            // Only Bias is read; the StandardTime and DaylightTime parts are ignored, so no
            // daylight saving shift applies. Local time is UTC minus bias: with a bias of -60,
            // 09:00 in the file becomes 10:00.
            TimeSpan bias = TimeSpan.FromMinutes((int?)request.Element(T + "TimeZone")?.Element(T + "Bias") ?? 0);
            DateTime from = DateTime.Parse((string)window.Element(T + "StartTime"), CultureInfo.InvariantCulture);
            DateTime to = DateTime.Parse((string)window.Element(T + "EndTime"), CultureInfo.InvariantCulture);
            var array = new XElement(M + "FreeBusyResponseArray");
            foreach (XElement mailbox in request.Descendants(T + "MailboxData"))
            {
                string address = (string)mailbox.Descendants(T + "Address").FirstOrDefault();
                XElement entry = s_calendar.Elements("mailbox").FirstOrDefault(b => string.Equals((string)b.Attribute("address"), address, StringComparison.OrdinalIgnoreCase));
                if (entry == null)
                {
                    Print($"GetUserAvailability {address}: no such mailbox");
                    array.Add(new XElement(M + "FreeBusyResponse", new XElement(M + "ResponseMessage", new XAttribute("ResponseClass", "Error"),
                        new XElement(M + "MessageText", "No mailbox with the address " + address), new XElement(M + "ResponseCode", "ErrorMailRecipientNotFound"))));
                    continue;
                }
                var events = new XElement(T + "CalendarEventArray");
                foreach (XElement ev in entry.Elements("event"))
                {
                    DateTime day = DateTime.UtcNow.Date.AddDays((int)ev.Attribute("day"));
                    // UTC of the file -> the request's time zone
                    DateTime start = day.Add(TimeSpan.Parse((string)ev.Attribute("start"))) - bias;
                    DateTime end = day.Add(TimeSpan.Parse((string)ev.Attribute("end"))) - bias;
                    if (end <= from || start >= to)
                        continue;
                    events.Add(new XElement(T + "CalendarEvent",
                        new XElement(T + "StartTime", start.ToString("yyyy-MM-ddTHH:mm:ss")),
                        new XElement(T + "EndTime", end.ToString("yyyy-MM-ddTHH:mm:ss")),
                        new XElement(T + "BusyType", (string)ev.Attribute("status")),
                        new XElement(T + "CalendarEventDetails",
                            new XElement(T + "Subject", (string)ev.Attribute("subject") ?? ""),
                            new XElement(T + "Location", (string)ev.Attribute("location") ?? ""),
                            new XElement(T + "IsPrivate", (bool?)ev.Attribute("private") ?? false ? "true" : "false"))));
                }
                Print($"GetUserAvailability {address} {from:yyyy-MM-dd HH:mm} - {to:yyyy-MM-dd HH:mm}: {events.Elements().Count()} events");
                array.Add(new XElement(M + "FreeBusyResponse",
                    new XElement(M + "ResponseMessage", new XAttribute("ResponseClass", "Success"), new XElement(M + "ResponseCode", "NoError")),
                    new XElement(M + "FreeBusyView", new XElement(T + "FreeBusyViewType", "Detailed"), events)));
            }
            return new XElement(M + "GetUserAvailabilityResponse", array);
        }
    }
}
