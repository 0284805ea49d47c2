/*
 * Writes formatted messages to the Windows event log under a named source, registering the source
 * to the given log on construction when it is not yet known. The constructor rejects blank names
 * and calls Init, which builds the EventLog instance used for every write. Info, Warn, Error and
 * Exception all pass through WriteEventLogEntry with their entry type, and Exit deletes the named
 * log.
 */
using System;
using System.Diagnostics;

namespace Jallavik.Shared.Common
{
  public class MSWinEventLog
  {
    private EventLog m_EventLog;
    private string m_EventSourceName = string.Empty;
    private string m_EventLogName = string.Empty;

    public MSWinEventLog(string sourceName, string logName)
    {
      if (string.IsNullOrWhiteSpace(sourceName))
      {
        throw new ArgumentNullException(sourceName);
      }

      if (string.IsNullOrWhiteSpace(logName))
      {
        throw new ArgumentNullException(logName);
      }

      Init(sourceName, logName);
    }

    private void Init(string sourceName, string logName)
    {
      m_EventLogName = logName;
      m_EventSourceName = sourceName;

      // The source is registered only when it is unknown, so a second instance with the same
      // source keeps the existing mapping rather than moving it to logName.
      if (!EventLog.SourceExists(m_EventSourceName))
      {
        EventLog.CreateEventSource(m_EventSourceName, m_EventLogName);
      }

      m_EventLog = new EventLog
      {
        Source = m_EventSourceName,
      };
      // Caps the log at 1024 KB and lets new entries overwrite older ones once that size is
      // reached.
      m_EventLog.MaximumKilobytes = 1024;
      m_EventLog.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 1);
    }

    public bool Exit()
    {
      if (!EventLog.SourceExists(m_EventSourceName))
      {
        return false;
      }
      EventLog.Delete(m_EventLogName);
      // True here means the log still exists after the delete attempt; false means it was removed.
      return EventLog.Exists(m_EventLogName);
    }

    public void Info(string fmt, params object[] parameter ) 
    {
      WriteEventLogEntry(EventLogEntryType.Information, fmt, parameter);
    }

    public void Error(string fmt, params object[] parameter)
    {
      WriteEventLogEntry(EventLogEntryType.Error, fmt, parameter);
    }

    public void Warn(string fmt, params object[] parameter)
    {
      WriteEventLogEntry(EventLogEntryType.Warning, fmt, parameter);
    }

    public void Exception(Exception ex, string fmt, params object[] parameter)
    {
      // The message is formatted with its parameters first, then merged with the exception text
      // and stack trace, which are written as-is.
      string sText = ((parameter != null) && (parameter.Length > 0)) ? string.Format(fmt, parameter) : fmt;
      string sMsg = string.Format("{0}\r\nException:\r\n{1}\r\n\r\nStacktrace:\r\n{2}\r\n\r\n", sText, ex.Message, ex.StackTrace);
      WriteEventLogEntry(EventLogEntryType.Error, sMsg);
    }

    private void WriteEventLogEntry(EventLogEntryType entryType, string fmt, params object[] parameter)
    {
      if (m_EventLog == null) {
        return;
      }

      // Locking the shared EventLog instance keeps formatting and writing of one entry together
      // when several threads log through the same object.
      lock (m_EventLog)
      {
        string sEntryMsg = fmt;
        // Without parameters fmt is written literally, so text containing braces is not parsed as
        // a format string.
        if ((parameter != null) && (parameter.Length > 0))
        {
          sEntryMsg = string.Format(fmt, parameter);
        }
        m_EventLog.WriteEntry(sEntryMsg, entryType);
      }
    }
  }
}
