/*
 * Writes service messages to a Windows event log through one static EventLog. Init registers the
 * source when it does not exist and opens the log. Info, Error, Exception and Warn silently write
 * nothing until Init has run. Exit deletes the whole log once the source exists.
 */
using Jallavik.Analytics.Configuration;
using System;
using System.Diagnostics;



namespace Jallavik.Analytics.DataService
{
    class WEL
    {
        static string m_EventSourceName = "EAnalyticsSvc";
        static string m_EventLogName = "EAnalyticsSvLog";

        static EventLog m_EventLog;

        public static void Init()
        {
            if (!EventLog.SourceExists(m_EventSourceName))
            {
              System.Diagnostics.EventLog.CreateEventSource(m_EventSourceName,m_EventLogName);
            }

            m_EventLog = new EventLog();
            m_EventLog.Source = m_EventSourceName;

            // Caps the log at 1024 KB. Together with the next line, the oldest entries are
            // overwritten once the cap is reached.
            m_EventLog.MaximumKilobytes = 1024;

            m_EventLog.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 1);                
            
        }

        public static void Exit()
        {
            if (EventLog.SourceExists(m_EventSourceName))
            {
                // EventLog.Delete removes the entire log named by m_EventLogName, along with all
                // its entries.
                EventLog.Delete(m_EventLogName);
            }
        }

        public static void Info(string str)
        {
            if (m_EventLog != null)
               m_EventLog.WriteEntry(str, EventLogEntryType.Information);
        }

        public static void Error(string str)
        {
            if (m_EventLog != null)
                m_EventLog.WriteEntry(str, EventLogEntryType.Error);
        }
        public static void Exception(string str, Exception ex)
        {
            if (m_EventLog != null)
            {
                // The entry holds the caller's text and the stack trace, but not ex.Message. A
                // null ex throws here.
                string strEx = String.Format("{0}\r\n\r\nStacktrace:\r\n\r\n{1}",
                    str, ex.StackTrace);
                m_EventLog.WriteEntry(strEx, EventLogEntryType.Error);
            }
        }
        public static void Warn(string str)
        {
            if (m_EventLog != null)
                m_EventLog.WriteEntry(str, EventLogEntryType.Warning);
        }

    }
}
