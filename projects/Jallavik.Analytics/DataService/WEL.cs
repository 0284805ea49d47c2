/*
 * Writes service messages to a Windows event log through one static EventLog. Init must run first:
 * it registers the source under its log if the source is missing, opens the log, and limits it to
 * 1024 KB with old entries overwritten as needed. Until Init has run, Info, Error, Exception and
 * Warn silently do nothing. Exit deletes the whole named log, not only the source, and leaves
 * m_EventLog set.
 */
using System;
using System.Diagnostics;

namespace Jallavik.Analytics.DataService
{
    class WEL
    {
        static string m_EventSourceName = "EAnalyticsSvc";
        static string m_EventLogName = "EAnalyticsSvLog";

        static EventLog m_EventLog = null;

        public static void Init()
        {

            // if this source doesn't exist yet
            if (!EventLog.SourceExists(m_EventSourceName))
            {
                //  create it
                EventLog.CreateEventSource(m_EventSourceName, m_EventLogName);
            }

            // Only Source is set, so entries go to whichever log that source is registered under.
            m_EventLog = new EventLog
            {
                Source = m_EventSourceName
            };

            m_EventLog.MaximumKilobytes = 1024;
            m_EventLog.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 1);
        }

        public static void Exit()
        {
            if (EventLog.SourceExists(m_EventSourceName))
            {
                EventLog.Delete(m_EventLogName);
            }
        }

        public static void Info(string str)
        {
            if (m_EventLog != null)
            {
                m_EventLog.WriteEntry(str, EventLogEntryType.Information);
            }
        }

        public static void Error(string str)
        {
            if (m_EventLog != null)
            {
                m_EventLog.WriteEntry(str, EventLogEntryType.Error);
            }
        }
        public static void Exception(string str , Exception ex)
        {
            if (m_EventLog != null)
            {
                // Only the stack trace of ex is appended, not its message; a null ex throws a
                // NullReferenceException here.
                string eventString = str + "\r\n\r\nStacktrace:\r\n\r\n" + ex.StackTrace;
                m_EventLog.WriteEntry(eventString, EventLogEntryType.Error);
            }
        }

        public static void Warn(string str)
        {
            if (m_EventLog != null)
            {
                m_EventLog.WriteEntry(str, EventLogEntryType.Warning);
            }
        }

    }
}
