/*
 * Holds values and helpers shared by the replicator: a status code enum, registry and service name
 * constants, the EWS schema version that Exchange settings start from, and parsing of command-line
 * arguments into a log level and a config file path. ParseCommandlineParameters also appends to
 * the shared MStatusString. The registry readers later pass that string along when a stored
 * password carries the marker prefix. The string they see therefore depends on whether argument
 * parsing has already run.
 */
using System;
using NLog;
using Microsoft.Exchange.WebServices.Data;
using System.Diagnostics.CodeAnalysis;
using Jallavik.Shared;

namespace Jallavik.Client.CalendarReplicator
{
    /// <summary>
    /// defines common values needed across the application or multiple classes
    /// </summary>
    public class Common
    {

        static NLog.Logger m_Log = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Result codes: OK is zero, UNKNOWN is negative, and each failure kind has its own
        /// positive value.
        /// </summary>
        public enum Status
        {
            UNKNOWN           = -1,
            OK                = 0,
            ERR               = 1,
            ERR_EX_CONNECT    = 2,
            ERR_AD_CONNECT    = 3,
            ERR_UC_CONNECT    = 4,
            ERR_UC_READ       = 5,
            ERR_NOMAPI        = 6,
            ERR_UC_WRITE      = 7,
            ERR_EWS_CONNECT   = 8,
            ERR_EWS_READ      =  9,
        }

        /// <summary>
        /// Starts empty and grows by one suffix on each ParseCommandlineParameters call. The
        /// registry readers pass it to DecryptString, so its content at that moment matters.
        /// </summary>
        public static string MStatusString = "";
        
        public static void ParseCommandlineParameters(String[] args, out LogLevel logLevel, out string configFilePath)
        {
            // Defaults used when an argument is absent: the Debug level and an empty path.
            logLevel = NLog.LogLevel.Debug;
            configFilePath = "";

            foreach(String arg in args)
            {
                // Matching is a case-insensitive substring test, so "debugLevel=warn" and
                // "-DEBUGLEVEL=warn" both match. An argument containing both keywords is checked
                // by both blocks.
                if(arg.ToLower().IndexOf("debuglevel") >= 0)
                {
                    string[] parts = arg.Split(new char[] { '=' });
                    // An argument without '=' is ignored, and the earlier value stays.
                    if(parts.Length > 1)
                    {
                        m_Log.Debug("Parameter 'debugLevel', value {0} found in comandline parameters", parts[1]);
                        logLevel = Common.GetLogLevel(parts[1]);
                        m_Log.Debug("nLog Loglevel: {0}", logLevel.ToString());
                    }
                }

                if(arg.ToLower().IndexOf("configfilepath") >= 0)
                {
                    // Only the text between the first and second '=' is kept. For example,
                    // "configfilepath=C:\a=b" yields "C:\a".
                    string[] parts = arg.Split(new char[] { '=' });
                    if(parts.Length > 1)
                    {
                        m_Log.Debug("Parameter 'configfilepath' , value {0} found in comandline parameters", parts[1]);
                        configFilePath = parts[1];
                    }
                }
            }

            // Runs once per call after all arguments are read, even when args is empty.
            Common.MStatusString += "cal";
        }

        /// <summary>
        /// Only the first character counts, in either case: "warning" and "w" both give Warn, and
        /// "critical" gives Fatal. An empty string returns Debug silently, while an unknown letter
        /// logs a warning and also returns Debug.
        /// </summary>
        public static LogLevel GetLogLevel(string confLogLevel)
        {
            LogLevel logLevel = LogLevel.Debug;

            if( confLogLevel.Length > 0)
            {
                switch(confLogLevel[0])
                {
                    case 'D': case 'd': logLevel = LogLevel.Debug; break;
                    case 'I': case 'i': logLevel = LogLevel.Info; break;
                    case 'W': case 'w': logLevel = LogLevel.Warn; break;
                    case 'E': case 'e': logLevel = LogLevel.Error; break;
                    case 'C': case 'c': logLevel = LogLevel.Fatal; break;
                    default:
                        m_Log.Warn("{0} is no valid LogLevel for nLog (use debug,error,warn,critical)", confLogLevel);
                        break;
                }
            }

            return logLevel;
        }

        public const  byte STATUSVERSION = 1;
        public const string AD_PROXY_ADDRESS = "proxyAddresses";
        public static readonly string EWSServiceName = "eewscalsvc";

        public const string DATASOURCENAME = "EWS";
        const int m_i = 10055452;
        /// <summary>
        /// Returns the decimal text of a fixed integer.
        /// </summary>
        public static string getInitialLogString()
        {
          return 20110902.ToString()??"";
        }

        /// <summary>
        /// Default schema version that each new ConfigurationDataExchange copies before any setting
        /// overrides it.
        /// </summary>
        public static ExchangeVersion ExchangeVersion = Microsoft.Exchange.WebServices.Data.ExchangeVersion.Exchange2010;

    }
}
