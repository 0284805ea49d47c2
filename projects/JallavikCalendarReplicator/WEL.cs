/*
 * Writes service messages to the Windows Event Log through one shared static EventLog. Init must
 * run first: it registers the event source against a custom log if needed, then sets the log's
 * size limit and overflow policy. Until Init succeeds, m_EventLog stays null and Info, Error, Warn
 * and Exception write nothing. Exit removes the custom log when the source is registered.
 */
using System;
using System.Diagnostics;

namespace Jallavik.Client.CalendarReplicator
{
    class WEL
    {
        #region Private Instance Members

        static String m_EventSourceName = "EWSCalSvc";
        static String m_EventLogName = "EWSCalSvcLog";

        static EventLog m_EventLog;
        #endregion

        public static void Init()
        {
            // Registering a source needs administrative rights and throws otherwise; Startup
            // catches that exception, leaving logging switched off.
            if (!EventLog.SourceExists(m_EventSourceName))
            {
                EventLog.CreateEventSource(
                    m_EventSourceName, m_EventLogName);
            }

            // The retention value of 1 passed later to ModifyOverflowPolicy is ignored under
            // OverwriteAsNeeded; old entries are overwritten once the log reaches 1024 KB.
            m_EventLog = new EventLog();
            m_EventLog.Source = m_EventSourceName;

            // Set the event log MaximumKilobytes size.
            m_EventLog.MaximumKilobytes = 1024;

            // Set the event log OverflowAction policy to OverwriteAsNeeded.
            m_EventLog.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 1);
        }

        public static void Exit()
        {
            if (EventLog.SourceExists(m_EventSourceName))
            {
                // Deleting the log also removes the sources registered to it, so Init has to run
                // again before anything is logged.
                EventLog.Delete(m_EventLogName);
            }
        }

        public static void Info(String str)
        {
            if (m_EventLog != null)
            {
                m_EventLog.WriteEntry(str, EventLogEntryType.Information);
            }

        }

        public static void Error(String str)
        {
            if (m_EventLog != null)
            {
                m_EventLog.WriteEntry(str, EventLogEntryType.Error);
            }
        }

        public static void Exception(String str, Exception ex)
        {
            if (m_EventLog != null)
            {
                // Only the stack trace is added, not ex.Message; a null ex throws
                // NullReferenceException here.
                String strLog = str + "\r\n" + "\r\n" + "Stacktrace:" + "\r\n" + "\r\n" + ex.StackTrace;

                m_EventLog.WriteEntry(strLog, EventLogEntryType.Error);
            }
        }

        public static void Warn(String str)
        {
            if (m_EventLog != null)
            {
                m_EventLog.WriteEntry(str, EventLogEntryType.Warning);
            }
        }
    }
}
