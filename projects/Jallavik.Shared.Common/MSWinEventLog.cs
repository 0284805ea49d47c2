/*
 * Writes messages to the Windows event log under one named source. The constructor registers the
 * source if it is missing and caps the log's size. Info, Warn, Error and Exception build the text
 * and pass it to a single locked writer. Exit deletes the whole log the instance was created for.
 */
namespace Jallavik.Shared.Common
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    [ComVisible(false)]
    public class MSWinEventLog
    {
        private EventLog m_EventLog;
        private string m_EventSourceName = string.Empty;
        private string m_EventLogName = string.Empty;

        public MSWinEventLog(string sourceName, string logName)
        {
            if(string.IsNullOrWhiteSpace(sourceName))
            {
                throw new ArgumentNullException("sourceName");
            }
            if(string.IsNullOrWhiteSpace(logName))
            {
                throw new ArgumentNullException("logName");
            }
            this.Init(sourceName, logName);
        }


        private void Init(string sourceName, string logName)
        {
            m_EventLogName = logName;
            m_EventSourceName = sourceName;

            // A new source is registered under logName. A source that already exists stays with
            // whatever log it was first registered to.
            if (!EventLog.SourceExists(m_EventSourceName))
            {
                EventLog.CreateEventSource(m_EventSourceName, m_EventLogName);
            }
            m_EventLog = new EventLog();
            m_EventLog.Source = m_EventSourceName;
            // The log is limited to 1024 KB, and once full, entries at least one day old are
            // overwritten.
            m_EventLog.MaximumKilobytes = 1024;
            m_EventLog.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 1);
        }


        public bool Exit()
        {
            if(!EventLog.SourceExists(m_EventSourceName))
            {
                return false;
            }
            // Deletes the entire named log, not just this source. The result is true only if the
            // log still exists afterward, and false when the source is unknown.
            EventLog.Delete(m_EventLogName);

            return EventLog.Exists(m_EventLogName);
        }
        public void Info(string fmt, params object[] parameter)
        {
            this.WriteEventLogEntry(EventLogEntryType.Information, fmt, parameter);
        }
        public void Error(string fmt, params object[] parameter)
        {
            this.WriteEventLogEntry(EventLogEntryType.Error, fmt, parameter);
        }

        public void Warn(string fmt, params object[] parameter)
        {
            this.WriteEventLogEntry(EventLogEntryType.Warning, fmt, parameter);
        }
        public void Exception(Exception ex, string fmt, params object[] parameter)
        {
            // The parameters are applied to fmt alone, so braces in the message and stack trace
            // are written as they are.
            string sFmt = (parameter != null) ? string.Format(fmt, parameter) : fmt;
            string sText = string.Format("{0}\r\nException:\r\n{1}\r\n\r\nStacktrace:\r\n{2}\r\n\r\n", sFmt, ex.Message, ex.StackTrace);
            this.WriteEventLogEntry(EventLogEntryType.Error, sText, (object[])null);
        }

        private void WriteEventLogEntry(EventLogEntryType entryType, string fmt, params object[] parameter)
        {
            if (m_EventLog == null)
            {
                return;
            }
            // The lock serializes writes from all threads that share this instance.
            lock (m_EventLog)
            {
                string sText = fmt;
                // Formatting is skipped only for a null array. A call like Info("text") still
                // passes an empty array, so any braces in fmt must be doubled.
                if (parameter != null)
                {
                    sText = string.Format(fmt, parameter);
                }
                m_EventLog.WriteEntry(sText, entryType);
            }
        }
    }
}
