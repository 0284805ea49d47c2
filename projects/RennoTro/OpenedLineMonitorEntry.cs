/*
 * Pairs a CtiLineInfo line with its monitor cross-reference ID and a counter, which the
 * constructor sets to one for each new entry.
 */
using System.Runtime.CompilerServices;
using IxmeRen;
using RennoTro.Model;

namespace RennoTro
{
    internal class OpenedLineMonitorEntry
    {
        internal long Counter;
        internal CtiLineInfo Line;
        internal string MonitorCrossRefID = "";

        internal OpenedLineMonitorEntry(CtiLineInfo line, string sMonitorCrossRefID)
        {
            Line = line;
            Counter = 1L;
            MonitorCrossRefID = sMonitorCrossRefID;
        }
    }
}
