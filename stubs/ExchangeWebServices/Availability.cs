// Stand-in for the Exchange Web Services managed API: the types of a free/busy (availability) query.
using System;
using System.Collections.ObjectModel;

namespace Microsoft.Exchange.WebServices.Data
{
    public enum ExchangeVersion { Exchange2007_SP1, Exchange2010, Exchange2010_SP1, Exchange2010_SP2, Exchange2013, Exchange2013_SP1 }

    public enum AvailabilityData { FreeBusyAndSuggestions }

    public enum LegacyFreeBusyStatus { Free, Tentative, Busy, OOF, WorkingElsewhere, NoData }

    [Flags]
    public enum TraceFlags { None = 0, EwsRequest = 1, EwsResponse = 2, AutodiscoverRequest = 4, AutodiscoverResponse = 8, All = 15 }

    public interface ITraceListener
    {
        void Trace(string traceType, string traceMessage);
    }

    public class WebCredentials
    {
        public System.Net.NetworkCredential Credentials { get; }

        public WebCredentials(string username, string password)
        {
            Credentials = new System.Net.NetworkCredential(username, password);
        }
    }

    public class AttendeeInfo
    {
        public string SmtpAddress { get; set; }

        public AttendeeInfo(string smtpAddress)
        {
            SmtpAddress = smtpAddress;
        }
    }

    public class TimeWindow
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }

        public TimeWindow(DateTime startTime, DateTime endTime)
        {
            StartTime = startTime;
            EndTime = endTime;
        }
    }

    public class CalendarEventDetails
    {
        public string Subject { get; internal set; }
        public string Location { get; internal set; }
        public bool IsPrivate { get; internal set; }
    }

    public class CalendarEvent
    {
        public DateTime StartTime { get; internal set; }
        public DateTime EndTime { get; internal set; }
        public LegacyFreeBusyStatus FreeBusyStatus { get; internal set; }
        /// <summary>Null when the server sent free/busy only.</summary>
        public CalendarEventDetails Details { get; internal set; }
    }

    public class AttendeeAvailability
    {
        /// <summary>Empty when the server answered an error for this attendee (e.g. unknown mailbox).</summary>
        public Collection<CalendarEvent> CalendarEvents { get; } = new Collection<CalendarEvent>();
    }

    public class GetUserAvailabilityResults
    {
        /// <summary>One entry per attendee, in the order of the request.</summary>
        public Collection<AttendeeAvailability> AttendeesAvailability { get; } = new Collection<AttendeeAvailability>();
    }
}
