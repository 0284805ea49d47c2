/*
 * Describes one analytics query: statement, language, time offset and a parameter table, plus
 * Clone and the teams named in its select.
 */
using System;
using System.Collections;

namespace CalteDex
{
    public interface IJallavikAnalyticsCommand
    {
        Guid Id { get; }

        String Statement { get; set; }

        String Language { get; set; }

        int TimeOffset { get; set; }

        String[] GetTeamsInSelect();

        Hashtable Parameters { get; set; }

        IJallavikAnalyticsCommand Clone();
    }
}
