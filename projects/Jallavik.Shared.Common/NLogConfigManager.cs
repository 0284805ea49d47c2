/*
 * Holds logging settings for a log file (folder path, number of archived files to keep, log
 * level). Each setter raises a shared dirty flag only when the stored value actually changes. From
 * these settings the class builds one NLog file target on first request. Once built, that target
 * is reused, and later changes to NLogFilepath or NLogKeepHistory are not copied into it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NLog;
using NLog.Config;
using NLog.Targets;

namespace Jallavik.Shared.Common
{
  internal class NLogConfigManager
  {
    private const string m_NLogTargetName = "LogFile";
    private const string m_NLogTargetFilenameMobileService = "log_${shortdate}";
    private const string m_NLogTargetAdminFilenameMobileService = "AdminLog_${shortdate}";
    private const string m_NLogTargetFileExt = ".txt";
    private const string m_NLogTargetArchiveFileExt = "_{######}.txt";
    private const string m_NLogPatternMobileService = "RestWebService.*";
    private const string m_NLogPatternMobileServiceAdmin = "Jallavik.ProCall.MobileService.Admin.*";
    private const string m_NLogPatternMiddleware = "RennoTro.*";
    private const string m_NLogPatternProtocol = "IxmeRen.*";

    private static Logger m_Log = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Only the component map is created here, so the level starts as null, the path as null and
    /// the history count as 0 until their setters run.
    /// </summary>
    public NLogConfigManager()
    {
      m_LogComponents = new Dictionary<string, LogLevel>();
    }

    /// <summary>
    /// Set by the path, history and level setters when they store a new value; nothing in this
    /// class clears it.
    /// </summary>
    private bool m_bHasChanged;
    public bool bHasChanged
    {
      get { return m_bHasChanged; }
    }

    private bool m_bHasReaded;
    public bool bHasReaded
    {
      get { return m_bHasReaded; }
    }

    private string m_sLogfilePath;

    public string NLogFilepath
    {
      get { return m_sLogfilePath; }
      set
      {
        try
        {
          // Empty or whitespace input throws ArgumentNullException, which the catch logs and
          // rethrows. Path.GetFullPath resolves relative input against the current directory, and
          // the comparison is case-sensitive, so "C:\Logs" after "c:\logs" counts as a change.
          if (string.IsNullOrWhiteSpace(value))
          {
            throw new ArgumentNullException();
          }
          string sFullPath = Path.GetFullPath(value.Trim());
          if (sFullPath != m_sLogfilePath)
          {
            m_sLogfilePath = sFullPath;
            m_bHasChanged = true;
          }
        }
        catch (Exception ex)
        {
          m_Log.Error("Error while updating NLogFilepath Config", ex);
          throw;
        }
      }
    }

    private LogLevel m_LogLevel;
    private int m_nLogKeepHistory;
    private Dictionary<string, LogLevel> m_LogComponents;

    public int NLogKeepHistory
    {
      get { return m_nLogKeepHistory; }
      set
      {
        // The comparison runs before 0 or a negative number is replaced by 90. So assigning 0
        // while 90 is stored still sets the dirty flag, even though 90 is stored again.
        if (value != m_nLogKeepHistory)
        {
          if (value <= 0)
          {
            value = 90;
          }
          m_nLogKeepHistory = value;
          m_bHasChanged = true;
        }
      }
    }

    public LogLevel NLogLevel
    {
      get { return m_LogLevel; }
      set
      {
        if (value != m_LogLevel)
        {
          m_LogLevel = value;
          m_bHasChanged = true;
        }
      }
    }

    public LogLevel GetNLogLevelFromString(string sNLogLevel)
    {
      return LogLevel.FromString(sNLogLevel);
    }

    /// <summary>
    /// Appends the level's name to the prefix, e.g. "Level: " with Info gives "Level: Info"; a null
    /// level throws here.
    /// </summary>
    public string GetNLogLevelString(string sPrefix)
    {
      return sPrefix + NLogLevel.ToString();
    }

    private FileTarget m_logfileTarget;

    /// <summary>
    /// With path C:\logs the live file is "C:\logs\log_${shortdate}.txt" and archives are
    /// "C:\logs\log_${shortdate}_{######}.txt". NLog fills in the date and a six-digit sequence
    /// number. KeepFileOpen false together with ConcurrentWrites lets several processes append to
    /// the same file.
    /// </summary>
    private FileTarget GetLogfileTarget()
    {
      if (m_logfileTarget == null)
      {
        m_logfileTarget = new FileTarget();
        m_logfileTarget.Name = m_NLogTargetName;
        m_logfileTarget.KeepFileOpen = false;
        m_logfileTarget.ConcurrentWrites = true;
        m_logfileTarget.Layout = @"${level} ${longdate} ${threadid} ${callsite} ${message} ${exception:format=Message,StackTrace} *** ${stacktrace}";
        m_logfileTarget.FileName = string.Format(@"{0}\{1}{2}", this.NLogFilepath, m_NLogTargetFilenameMobileService, m_NLogTargetFileExt);
        m_logfileTarget.ArchiveFileName = string.Format(@"{0}\{1}{2}", this.NLogFilepath, m_NLogTargetFilenameMobileService, m_NLogTargetArchiveFileExt);
        m_logfileTarget.ArchiveNumbering = ArchiveNumberingMode.Sequence;
        m_logfileTarget.MaxArchiveFiles = this.NLogKeepHistory;
        m_logfileTarget.ArchiveEvery = FileArchivePeriod.Day;
      }
      return m_logfileTarget;
    }

    internal string GetPathToNLogConfig()
    {
      return Path.GetFullPath(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
    }
  }
}
