using System;
using System.Diagnostics;
using System.Security.Principal;

namespace Jallavik.Analytics.Reporting
{
    /// <summary>
    /// Static wrapper for the service's own Windows event log; all writes are silently dropped
    /// until Init has run.
    /// </summary>
    class WEL
    {
		#region private memberfields

		private static string m_EventSourceName = "EAnalyticsSvc";
		private static string m_EventLogName = "EAnalyticsSvLog";
		private static EventLog m_EventLog;

		#endregion

        // This call is to be made by the CALLING binary from within its InitInstance.(Hard-Coded; very odd)
        public static void Init()
		{
			// Creating an event source needs administrative rights, so Init can throw when run
			// without them.
			if (!EventLog.SourceExists(m_EventSourceName))
			{
				EventLog.CreateEventSource(m_EventSourceName, m_EventLogName);
			}
			// ..then create the evenLog
			m_EventLog = new EventLog();
			m_EventLog.Source = m_EventSourceName;


			// The log is capped at 1 MB and overwrites old entries; the 1 is the retention in
			// days, which OverwriteAsNeeded ignores.
			m_EventLog.MaximumKilobytes = 1024;
			m_EventLog.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 1);
		}
		
		// This call is to be made by the CALLING binary from within its ExitInstance
		public static void Exit()
		{
			//hack(on a Windows XP SP2 the funktion will throw an exception)
			if (EventLog.SourceExists(m_EventSourceName))
				EventLog.Delete(m_EventLogName);   	
		}
				
		#region Public 

		public static void Info(string str)
		{			
            if (m_EventLog != null) m_EventLog.WriteEntry(str, EventLogEntryType.Information);				
		}
		
        public static void Error(string str)
		{
			if (m_EventLog != null) m_EventLog.WriteEntry(str, EventLogEntryType.Error);
		}

		/// <summary>
		/// Only the stack trace is appended, not the exception message.
		/// </summary>
		public static void Exception(string str, Exception ex)
		{
			if (m_EventLog != null) m_EventLog.WriteEntry(str + "\r\n\r\nStacktrace:\r\n\r\n" + ex.StackTrace, EventLogEntryType.Error);
		}

		public static void Warn(string str)
		{
            if (m_EventLog != null) m_EventLog.WriteEntry(str, EventLogEntryType.Warning);
		}
		#endregion	
	}
}
