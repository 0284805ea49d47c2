/*
 * Reads a named property value as an untyped object.
 */
using System;


namespace CalteDex
{
    public interface IJallavikAnalyticsProperties
    {
        Object GetPropertyValue(String name);
    }
}
