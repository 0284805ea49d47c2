/*
 * Integer helpers for the journal statistics: average per answered call, percentage change and
 * service level, each rounded to Int32.
 */
using System;

namespace Jallavik.Analytics.Statistics.Journal
{
    internal class CalculationService
    {
        public Int32 CalculateMiddleCallDuration(Int32 duration, Int32 totalCalls, Int32 missingCalls)
        {
            if (totalCalls - missingCalls == 0)
            {
                return 0;
            }
            else
            {
                // Decimal division rounded to even, e.g. a duration of 125 over 10 answered calls
                // gives 12.
                return Convert.ToInt32(Math.Round(Convert.ToDecimal(duration) / (totalCalls - missingCalls)));
            }
        }

        public Int32 CalculateTrend(Int64 currentVal, Int64 startVal)
        {
            return (Int32)Math.Round(((currentVal - startVal) / (startVal + 0.1)) * 100);
        }

        public Int32 CalculateServiceLevel(Int32 totalCalls, Int32 missingCalls)
        {
            if (totalCalls > 0)
            {
                // Missed calls as a percentage are subtracted from 100, e.g. 10 missed of 200
                // gives 95.
                return (Int32)Math.Round(100 - (missingCalls / (totalCalls / 100.0)));
            }
            return 100;
        }
    }
}
