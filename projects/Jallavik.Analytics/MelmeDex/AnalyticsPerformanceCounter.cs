/*
 * Holds one performance counter name in a public static, non-readonly string field.
 */
using NLog;
using System.Xml.Serialization;

namespace MelmeDex
{
    public class AnalyticsPerformanceCounter
    {
        #region Windows performance monitor Counters

        public static string XmlaRequestCounter = "Xmla Requests/Sec";

        #endregion
    }
}
