/*
 * Writes messages to a Windows event log through one static EventLog. Init must run first; until
 * then every write method silently does nothing, because the log object is null. Exit deletes the
 * whole custom log.
 */
using System;
using System.Diagnostics;

using System.ServiceModel.Syndication;


namespace DrabeRa
{
    class WEL
    {
        private static EventLog m_EventLog;

        static string m_EventSourceName = "EAnalyticsSvc";
        static string m_EventLogName = "EAnalyticsSvLog";

        public static void Init()
        {
            // Creating the source also registers the custom log name, and later Init calls reuse
            // it.
            if (!EventLog.SourceExists(m_EventSourceName))
                EventLog.CreateEventSource(m_EventSourceName, m_EventLogName);
            m_EventLog =new EventLog();
            m_EventLog.Source = m_EventSourceName;
            m_EventLog.MaximumKilobytes = 1024; // 1 MBytes
            m_EventLog.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 1);
        }

        public static void Exit()
        {
            if (EventLog.SourceExists(m_EventSourceName))
                EventLog.Delete(m_EventLogName);
        }

        public static void Info(string str)
        {
            if(m_EventLog!=null)
                m_EventLog.WriteEntry(str, EventLogEntryType.Information);
        }

        public static void Error(string str)
        {
            if (m_EventLog != null)
                m_EventLog.WriteEntry(str, EventLogEntryType.Error);
        }
        /// <summary>
        /// Only the caller's text and the stack trace are written; ex.Message is not included.
        /// </summary>
        public static void Exception(string str,Exception ex )
        {
            if (m_EventLog != null)
            {
                String exceptionInfo=str + "\r\n\r\nStacktrace:\r\n\r\n" + ex.StackTrace;
                m_EventLog.WriteEntry(exceptionInfo, EventLogEntryType.Error);
            }
        }

        public static void Warn(string str)
        {
            if (m_EventLog != null)
                m_EventLog.WriteEntry(str, EventLogEntryType.Warning);
        }
    }
}
